/*
 * Holds one ammunition definition's type, category, heat and damage values, and writes them to and
 * reads them from either a SerializationStream or JSON. Size, Save and Load walk the same eight
 * values in the same order: the two enum names as strings, then an int, a float, an int and three
 * floats. A field added to one of these methods has to be added to the other two at the same
 * position.
 */
using System;
using ZENVORIA.Util;
using UnityEngine;
using ZENVORIA;
using Newtonsoft.Json;
using fastJSON;

namespace BattleTech {
	public class AmmunitionDef : ISaveable, IJsonTemplated {
		#region Ctor

		/// <summary>
		/// Copies each argument into its property unchanged, with weaponType becoming Category. No
		/// range checks are made, so negative heat or damage is stored as given.
		/// </summary>
		public AmmunitionDef( DescriptionDef description, AmmunitionType ammoType, AmmoCategory weaponType, int heat, float heatMod, int damage, float armorMod, float isMod, float critMod ) {
			this.Description = description;
			this.Type = ammoType;
			this.Category = weaponType;
			this.HeatGenerated = heat;
			this.HeatGeneratedModifier = heatMod;
			this.BaseDamage = damage;
			this.ArmorDamageModifier = armorMod;
			this.ISDamageModifier = isMod;
			this.CriticalDamageModifier = critMod;
		}//constructor

		/// <summary>
		/// Leaves every property at its default: a null Description, zero numbers and each enum's
		/// zero value. GenerateJSONTemplate relies on this empty shape.
		/// </summary>
		public AmmunitionDef() {

		}//ctor

		#endregion

		#region Properties

		public DescriptionDef Description { get; private set; }

		public AmmunitionType Type { get; private set; }

		public AmmoCategory Category { get; private set; }

		public int HeatGenerated { get; private set; }

		public float HeatGeneratedModifier { get; private set; }

		public int BaseDamage { get; private set; }

		public float ArmorDamageModifier { get; private set; }

		public float ISDamageModifier { get; private set; }

		public float CriticalDamageModifier { get; private set; }

		#endregion

		#region ISaveable Implementation

		/// <summary>
		/// Returns the byte count of what Save writes. The two enums are measured as their ToString
		/// names because Save stores names rather than numbers.
		/// </summary>
		public int Size() {
			return ZENVORIA.Util.Serialization.StorageSpaceString( Type.ToString() )
				+ ZENVORIA.Util.Serialization.StorageSpaceString( Category.ToString() )
				+ ZENVORIA.Util.Serialization.STORAGE_SPACE_INT
				+ ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT
				+ ZENVORIA.Util.Serialization.STORAGE_SPACE_INT
				+ ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT
				+ ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT
				+ ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT;
		}//Size

		public bool ShouldSave() {
			return true;
		}//ShouldSave

		public void Save( SerializationStream stream ) {
			stream.PutString( this.Type.ToString() );
			stream.PutString( this.Category.ToString() );
			stream.PutInt( this.HeatGenerated );
			stream.PutFloat( this.HeatGeneratedModifier );
			stream.PutInt( this.BaseDamage );
			stream.PutFloat( this.ArmorDamageModifier );
			stream.PutFloat( this.ISDamageModifier );
			stream.PutFloat( this.CriticalDamageModifier );
		}//Save

		public void Load( SerializationStream stream ) {
            // Enum.Parse throws ArgumentException when the stored name is not a member. Renaming
            // an AmmunitionType or AmmoCategory member therefore makes older streams unreadable.
            this.Type = (AmmunitionType)System.Enum.Parse( typeof( AmmunitionType ), stream.GetString() );
            this.Category = (AmmoCategory)System.Enum.Parse( typeof( AmmoCategory ), stream.GetString() );
			this.HeatGenerated = stream.GetInt();
			this.HeatGeneratedModifier = stream.GetFloat();
			this.BaseDamage = stream.GetInt();
			this.ArmorDamageModifier = stream.GetFloat();
			this.ISDamageModifier = stream.GetFloat();
			this.CriticalDamageModifier = stream.GetFloat();
		}//Load

		public void LoadComplete() {

		}//LoadComplete

		#endregion

		#region IJsonTemplated

		public string ToJSON() {
			return JSONSerializationUtility.ToJSON( this );
		}//ToJSON

		public void FromJSON( string json ) {
			JSONSerializationUtility.FromJSON( this, json );
		}//FromJSON

		/// <summary>
		/// Serializes a fresh default instance, so the template lists every field with its default
		/// value.
		/// </summary>
		public string GenerateJSONTemplate() {
			AmmunitionDef newAmmo = new AmmunitionDef();
			return JSONSerializationUtility.ToJSON( newAmmo );
		}//GenerateJSONTemplate

		#endregion

		#region Misc Overrides

		public override string ToString() {
			return $"[AmmunitionDef: Description={Description},\nType={Type}, Weapon={Category}, HeatGenerated={HeatGenerated}, HeatGeneratedModifier={HeatGeneratedModifier}, BaseDamage={BaseDamage}, ArmorDamageModifier={ArmorDamageModifier}, ISDamageModifier={ISDamageModifier}, CriticalDamageModifier={CriticalDamageModifier}]";
		}//ToString

		#endregion

	}//AmmunitionDef

}//BattleTech
