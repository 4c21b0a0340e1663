/*
 * Immutable value pairing a weapon category with an omni flag; Save writes the category as its
 * name, followed by the flag.
 */
using BattleTech;
using ZENVORIA.Util;
using System.Text;

namespace BattleTech
{
	public partial struct HardpointDef : ISaveable
	{
		public readonly WeaponCategory WeaponMount;
		public readonly bool Omni;

		
		public HardpointDef(WeaponCategory WeaponMount, bool Omni)
		{
			this.WeaponMount = WeaponMount;
			this.Omni = Omni;
		}


		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("[HardpointDef: WeaponMount:");
			sb.Append(WeaponMount.ToString());
			sb.Append(", Omni:");
			sb.Append(Omni);
			return sb.ToString();
		}

	    /// <summary>
	    /// Counts the stored string for the category name plus one bool, the same two values Save
	    /// writes, so the size depends on the length of the enum member's name.
	    /// </summary>
	    public int Size() {
	        int size = ZENVORIA.Util.Serialization.StorageSpaceString(WeaponMount.ToString());
	        size += ZENVORIA.Util.Serialization.STORAGE_SPACE_BOOL;
	        return size;
	    }

	    public bool ShouldSave() {
	        return true;
	    }

	    public void Save(SerializationStream stream) {
	        stream.PutString(WeaponMount.ToString());
	        stream.PutBool(Omni);
	    }

	    public void LoadComplete() {
	    }
	}
}
