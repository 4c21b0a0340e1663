/*
 * Holds a lance definition (description, difficulty, tags and unit slots) and round-trips it
 * through JSONSerializationUtility. Renaming and cost refresh replace the DescriptionDef with a
 * newly built one rather than editing it, carrying every other description field across unchanged.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Serialization;
using ZENVORIA.Util;
using ZENVORIA;
using ZENVORIA.Collections;
using BattleTech.Data;

namespace BattleTech
{
	public class LanceDef : IJsonTemplated
	{
		public DescriptionDef Description { get; private set; }
		public Int32 Difficulty { get; private set; }
		public TagSet LanceTags { get; private set; }
		public LanceDef.Unit[] LanceUnits { get; private set; }

		public LanceDef(DescriptionDef description, Int32 difficulty, TagSet lanceTags, LanceDef.Unit[] lanceUnits)
		{
			this.Description = description;
			this.Difficulty = difficulty;
			this.LanceTags = lanceTags;
			this.LanceUnits = lanceUnits;
		}

		public LanceDef()
		{
			this.Description = new DescriptionDef();
			this.Difficulty = 0;
			this.LanceTags = new TagSet();
			this.LanceUnits = new LanceDef.Unit[0];
		}

		/// <summary>
		/// Builds new description and tag objects from the source, but LanceUnits is assigned the
		/// same array reference, so the copy and the source share their Unit entries.
		/// </summary>
		public LanceDef(LanceDef def)
		{
			this.Description = new DescriptionDef(def.Description);
			this.Difficulty = def.Difficulty;
			this.LanceTags = new TagSet(def.LanceTags);
			this.LanceUnits = def.LanceUnits;
		}

		/// <summary>
		/// Only Id and Name change; the other eight description fields are passed through from the
		/// current Description.
		/// </summary>
		public void RenameLance(String newName, String newID)
		{
			this.Description = new DescriptionDef(newID, newName, this.Description.Details, this.Description.Icon, this.Description.Cost, this.Description.Rarity, this.Description.Purchasable, this.Description.Manufacturer, this.Description.Model, this.Description.UIName);
		}

		/// <summary>
		/// Same rebuild as RenameLance, replacing only Cost.
		/// </summary>
		public void RefreshLanceCost(Int32 newCost)
		{
			this.Description = new DescriptionDef(this.Description.Id, this.Description.Name, this.Description.Details, this.Description.Icon, newCost, this.Description.Rarity, this.Description.Purchasable, this.Description.Manufacturer, this.Description.Model, this.Description.UIName);
		}

		public String ToJSON()
		{
			return JSONSerializationUtility.ToJSON<LanceDef>(this);
		}

		public void FromJSON(String json)
		{
			JSONSerializationUtility.FromJSON<LanceDef>(this, json);
		}

		/// <summary>
		/// The template is a default instance: an empty description, difficulty 0, an empty tag set
		/// and a zero-length unit array.
		/// </summary>
		public String GenerateJSONTemplate()
		{
			return JSONSerializationUtility.ToJSON<LanceDef>(new LanceDef());
		}
		public class Unit
		{
			public UnitType unitType;

			public string unitId;

			public string unitSimGameID;

			public string pilotId;

			public string pilotSimGameID;

			public TagSet unitTagSet;

			public TagSet excludedUnitTagSet;

			public TagSet pilotTagSet;

			public TagSet excludedPilotTagSet;

			public bool locked;
		}
	}
}
