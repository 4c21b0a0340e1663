using System.Collections.Generic;
using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// Answers, for a unit standing at a previewed position, which weapons would reach a target.
    /// </summary>
    public class FiringPreviewManager
    {
        public FiringPreviewManager(CombatGameState combat)
        {
            this.Combat = combat;
        }

        public CombatGameState Combat { get; private set; }

        public List<Weapon> GetWeaponsInRange(AbstractActor actor, ICombatant target, Vector3 position, Quaternion rotation)
        {
            List<Weapon> list = new List<Weapon>();
            if (actor == null || target == null)
            {
                return list;
            }
            for (int i = 0; i < actor.Weapons.Count; i++)
            {
                Weapon weapon = actor.Weapons[i];
                if (weapon.WillFireAtTargetFromPosition(target, position, rotation))
                {
                    list.Add(weapon);
                }
            }
            return list;
        }
    }
}
