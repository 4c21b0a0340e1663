/*
 * Adds the chassis, paint, heraldry and battle value data shared by pilotable actor definitions on
 * top of ActorDef. Setting ChassisID or HeraldryID triggers a refresh, so Load and InitFromSave
 * resolve linked data as a side effect of assignment. Heraldry can only be resolved once a
 * DataManager is present, and InitFromSave supplies one.
 */
using System.Text;
using ZENVORIA.Data;
using ZENVORIA.Util;
using BattleTech.Data;
using BattleTech.Serialization;
using UnityEngine;
using BattleTech.Save.Test;
using BattleTech.Designed;
using fastJSON;

namespace BattleTech
{
	[SerializableContract("PilotableActorDef")]
	public abstract class PilotableActorDef : ActorDef
	{
		public string ChassisID
		{
			get
			{
				return this.chassisID;
			}
			protected set
			{
				this.chassisID = value;
				// Every assignment, including the one in Load, runs the subclass's RefreshChassis.
				this.RefreshChassis();
			}
		}

		public int BattleValue
		{
			get
			{
				return this.battleValue;
			}
		}

		public string PaintTextureID
		{
			get
			{
				return this.paintTextureID;
			}
			set
			{
				this.paintTextureID = value;
			}
		}

		public string HeraldryID
		{
			get
			{
				return this.heraldryID;
			}
			protected set
			{
				this.heraldryID = value;
				this.RefreshHeraldry();
			}
		}

		[JsonIgnore]
		public HeraldryDef HeraldryDef
		{
            get { return this.heraldryDef; }
			protected set { this.heraldryDef = value; }
		}

		protected virtual void RefreshHeraldry()
		{
			// Without a DataManager the call does nothing, so HeraldryDef keeps its current value
			// until InitFromSave supplies a manager.
			if (this.dataManager == null)
			{
				return;
			}
			// An empty or unknown id also leaves HeraldryDef unchanged rather than clearing it.
			if (!string.IsNullOrEmpty(this.HeraldryID) && this.dataManager.Heraldries.Exists(this.HeraldryID))
			{
				this.HeraldryDef = this.dataManager.Heraldries.Get(this.HeraldryID);
			}
		}

		public void UpdatePaintTextureId(string textureId)
		{
			// Null or empty ids are ignored, so this method cannot clear the paint texture.
			if (string.IsNullOrEmpty(textureId))
			{
				return;
			}
			this.PaintTextureID = textureId;
		}

		protected abstract void RefreshChassis();

		public override int Size()
		{
			int num = base.Size();
			// Adds the chassis id string that Save writes after the base fields.
			num += ZENVORIA.Util.Serialization.StorageSpaceString(this.chassisID);
			return num;
		}

		public override bool ShouldSave()
		{
			return true;
		}

		public override void Save(SerializationStream stream)
		{
			base.Save(stream);
            stream.PutString(this.chassisID);
		}

		public override void Load(SerializationStream stream)
		{
            // Assigning through the property runs RefreshChassis as soon as the id is read.
            this.ChassisID = stream.GetString();
		}

		public override void LoadComplete()
		{
			base.LoadComplete();
		}

		public virtual void InitFromSave(DataManager newManager)
		{
			this.dataManager = newManager;
			this.RefreshHeraldry();
		}

		public virtual void Hydrate(SerializableReferenceContainer references)
		{
		}

		public virtual void Dehydrate(SerializableReferenceContainer references)
		{
		}

		#region pilotable fields

		[SerializableMember(SerializationTarget.SaveGame)]
		protected string chassisID;

		[SerializableMember(SerializationTarget.SaveGame)]
		protected int battleValue;

		[SerializableMember(SerializationTarget.SaveGame)]
		protected string paintTextureID;

		[SerializableMember(SerializationTarget.SaveGame)]
		protected string heraldryID;

		[JsonIgnore]
		protected HeraldryDef heraldryDef;

		protected bool InitializedFromSave;

		#endregion
	}
}
