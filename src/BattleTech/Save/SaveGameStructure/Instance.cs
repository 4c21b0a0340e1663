namespace BattleTech.Save.SaveGameStructure
{
  /// <summary>
  /// Instances describe the entire save game hierarchy of each save game.
  /// 
  /// Instance -> Slot Groups (<see cref="SlotGroup"/>) -> Slots (<see cref="Slot"/>)
  /// </summary>
  public class Instance : InstanceModel
  {
    public Instance(string instanceGUID)
    {
      InstanceGUID = instanceGUID;
    }

    public Slot MostRecentSlot
    {
      get { return mostRecentSlot; }
    }

    /// <summary>
    /// Determines if a specific <see cref="Slot"/> has space (is allowed to save to).
    /// </summary>
    /// <param name="slot">slot to check for save availability</param>
    /// <returns>true if save is allowed</returns>
    public bool HasSpace(Slot slot)
    {
      SlotGroup slotGroup = slot.SlotGroup;
      // groups must already hold an entry for the slot's group. An unknown group throws
      // KeyNotFoundException.
      return groups[slotGroup].HasSpace;
    }
    
    /// <summary>
    /// Gets the full behavior of given slot groups - used when all slots in a group are taken
    /// to determine how to proceed with saves from the game.
    /// 
    /// Invalid slot group asks will raise KeyNotFoundException.
    /// </summary>
    public SlotGroupFullBehavior GetFullBehavior(SlotGroup slotGroup)
    {
      return groups[slotGroup].FullBehavior;
    }

    /// <summary>
    /// Delete all slots in an instance.
    /// </summary>
    public void Delete()
    {
      foreach (var groupKeyValue in groups)
      {
        groupKeyValue.Value.Delete();
      }

      // Cleared so the cache never points at a slot that has just been deleted.
      mostRecentSlot = null;
    }

    /// <summary>
    /// Delete a single slot from the instance.
    /// </summary>
    public bool Delete(Slot slot)
    {
      SlotGroup slotGroup = slot.SlotGroup;
      bool succeeded = groups[slotGroup].Delete(slot);

      // A failed delete leaves the cached most-recent slot untouched.
      if (!succeeded)
      {
        return succeeded;
      }

      // A full rebuild is needed only when the removed slot was the cached one. Any other delete
      // leaves the cache valid.
      if (slot == mostRecentSlot)
      {
        RebuildMostRecent();
      }

      return succeeded;
    }

    /// <summary>
    /// Add a slot to the instance structure.
    /// </summary>
    public void AddSlot(Slot slot)
    {
      // Compares against the cache only, so slots added in any order still leave the newest one
      // cached.
      SetIfMostRecentSlot(slot);
      SlotGrouping grouping = groups[slot.SlotGroup];
      grouping.AddSlot(slot);
    }

    /// <summary>
    /// Trim the instance based on our save slot behaviors.
    /// </summary>
    public void Trim()
    {
      foreach (var groupKeyValue in groups)
      {
        groupKeyValue.Value.Trim();
      }
    }

    private void RebuildMostRecent()
    {
      // Reset first so the first slot seen is taken and newer ones replace it. An instance with no
      // slots ends with null.
      mostRecentSlot = null;

      foreach (var groupKeyValue in groups)
      {
        var slots = groupKeyValue.Value.Slots;

        foreach (var slot in slots)
        {
          SetIfMostRecentSlot(slot);
        }
      }
    }

    private void SetIfMostRecentSlot(Slot slot)
    {
      // Replaces the cached slot only when IsOlderThan reports it older than the new slot.
      if (mostRecentSlot == null || mostRecentSlot.IsOlderThan(slot))
      {
        mostRecentSlot = slot;
      }
    }
  }
}
