using System;
using ZENVORIA.Util;

namespace BattleTech
{
    public partial struct HardpointDef
    {
        /// <summary>
        /// Reads what Save wrote: the mount by enum name, then the omni flag. The fields are
        /// read-only, so the struct is replaced as a whole.
        /// </summary>
        public void Load(SerializationStream stream)
        {
            WeaponCategory weaponMount = (WeaponCategory)Enum.Parse(typeof(WeaponCategory), stream.GetString());
            bool omni = stream.GetBool();
            this = new HardpointDef(weaponMount, omni);
        }
    }
}
