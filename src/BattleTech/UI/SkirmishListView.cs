namespace BattleTech.UI
{
    /// <summary>Helpers of the skirmish unit lists.</summary>
    public static class SkirmishListView
    {
        /// <summary>A mech's assigned armour, front and rear, over all locations.</summary>
        public static float GetMechArmor(MechDef def)
        {
            float total = 0f;
            if (def == null || def.Locations == null)
            {
                return total;
            }
            for (int i = 0; i < def.Locations.Length; i++)
            {
                if (def.Locations[i] != null)
                {
                    total += def.Locations[i].AssignedArmor + def.Locations[i].AssignedRearArmor;
                }
            }
            return total;
        }
    }
}
