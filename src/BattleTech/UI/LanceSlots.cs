using System;

namespace BattleTech.UI
{
    /// <summary>
    /// Delegate for handling a slot being selected
    /// </summary>
    public delegate void OnLanceListSlotSelected(LanceFullSlot slot, LanceList list);
    /// <summary>
    /// One delegate per slot kind: full lance slot, mech slot and MechWarrior slot.
    /// </summary>
    public delegate void OnLanceSlotSelected(LanceFullSlot slot);
    public delegate void OnMechSlotSelected(LanceMechSlot slot);
    public delegate void OnMechWarriorSlotSelected(LanceMechWarriorSlot slot);
}
