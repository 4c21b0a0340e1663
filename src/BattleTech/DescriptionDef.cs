/*
 * Extends the base description with a cost, a rarity, a purchasable flag, a manufacturer, a model
 * and a UI name, all settable only through construction, copying or loading. The attributes mark
 * which properties go to save games and which also go to metadata. Size, Save and Load handle a
 * hand-written stream form. Save and Load must touch the same fields in the same order, and Size
 * must add up the space those calls write, so a field added to one of them must be added to all
 * three.
 */
using BattleTech.Serialization;
using ZENVORIA.Logging;
using ZENVORIA.Util;
using Newtonsoft.Json;
using UnityEngine;

namespace BattleTech
{
    [SerializableContract("DescriptionDef")]
    public class DescriptionDef : BaseDescriptionDef
    {
		public DescriptionDef(string Id, string Name, string Details, string Icon, int Cost, float Rarity, bool Purchasable, string Manufacturer, string Model, string UIName)
			:base(Id, Name, Details, Icon)
		{
			this.Cost = Cost;
			this.Rarity = Rarity;
			this.Purchasable = Purchasable;
			this.Manufacturer = Manufacturer;
			this.Model = Model;
		    this.UIName = UIName;

		}

        /// <summary>
        /// Leaves every added property at its default (0, 0f, false, null) until Load or the
        /// serializer sets it.
        /// </summary>
        public DescriptionDef()
        {

		}

        /// <summary>
        /// Copies the base fields through base(def), then each added property one by one.
        /// </summary>
        public DescriptionDef(DescriptionDef def)
            : base(def)
        {
            Cost = def.Cost;
            Rarity = def.Rarity;
            Purchasable = def.Purchasable;
            Manufacturer = def.Manufacturer;
            Model = def.Model;
            UIName = def.UIName;
        }

        [SerializableMember(SerializationTarget.SaveGame)]
		public int Cost { get; private set; }

        [SerializableMember(SerializationTarget.SaveGame)]
		public float Rarity { get; private set; }

        [SerializableMember(SerializationTarget.SaveGame)]
	    public bool Purchasable { get; private set; }

        [SerializableMember(SerializationTarget.SaveGame)]
	    public string Manufacturer { get; private set; }

        [SerializableMember(SerializationTarget.SaveGame)]
	    public string Model { get; private set; }
	    
        [SerializableMember(SerializationTarget.SaveGameAndMetaData)]
	    public string UIName { get; private set; }


        public override string ToString()
		{
			return string.Format (
                "[DescriptionDef: Id={0}, Name={1}, Details={2}, Icon={3}, Cost={4}, Rarity={5}, Purchasable={6}]", 
					Id, Name, Details, Icon, Cost, Rarity, Purchasable);
		}

        /// <summary>
        /// The base size plus one int, one float and one bool, the three values Save appends after
        /// base.Save.
        /// </summary>
        public override int Size() {
            return base.Size() +
                ZENVORIA.Util.Serialization.STORAGE_SPACE_INT +
                ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT +
                ZENVORIA.Util.Serialization.STORAGE_SPACE_BOOL;
        }
        
        public override bool ShouldSave() {
            return base.ShouldSave();
        }

        /// <summary>
        /// Writes the base fields first, then Cost, Rarity and Purchasable; Load reads them back in
        /// exactly this order, so reordering either side misaligns every later read.
        /// </summary>
        public override void Save(ZENVORIA.Util.SerializationStream stream) {
            base.Save(stream);
            stream.PutInt(Cost);
            stream.PutFloat(Rarity);
            stream.PutBool(Purchasable);
        }

        /// <summary>
        /// Reads back the base fields, then Cost, Rarity and Purchasable, in the same order Save
        /// wrote them.
        /// </summary>
        public override void Load(ZENVORIA.Util.SerializationStream stream) {
            base.Load(stream);
            Cost = stream.GetInt();
            Rarity = stream.GetFloat();
            Purchasable = stream.GetBool();
        }

        public override void LoadComplete() {
            base.LoadComplete();
        }
        
	}
}
