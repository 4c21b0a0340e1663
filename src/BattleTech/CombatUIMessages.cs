/*
 * Declares two message-center messages for the combat UI. The first is a bare notification that
 * carries only its type. The second pairs an action-button identifier with the action taken. The
 * bare message relies on the base class for everything except its type and JSON conversion. The
 * result message writes both enum values to a binary stream by name and parses them back on load.
 */
using BattleTech.Framework;
using ZENVORIA.Util;
using System;
using Newtonsoft.Json;

namespace BattleTech
{
	
	public class CombatUICreatedMessage : MessageCenterMessage
	{
		public CombatUICreatedMessage()
		{
		}

		public override MessageCenterMessageType MessageType { get { return MessageCenterMessageType.OnCombatUICreated; } }

		public override string ToJSON()
		{
			return JSONSerializationUtility.ToJSON<CombatUICreatedMessage>(this);
		}

		public override void FromJSON(string json)
		{
			JSONSerializationUtility.FromJSON<CombatUICreatedMessage>(this, json);
		}

		public override string GenerateJSONTemplate()
		{
			return JSONSerializationUtility.ToJSON<CombatUICreatedMessage>(new CombatUICreatedMessage());
		}
	}

	public class ActionButtonResultMessage : MessageCenterMessage
	{
		/// <summary>
		/// Both enums travel by member name, not numeric value, so renaming a member breaks reading
		/// streams written before the rename, while reordering members does not.
		/// </summary>
		public ActionButtonIdentifier button;
		public ActionButtonAction action;

		public ActionButtonResultMessage(ActionButtonIdentifier button, ActionButtonAction action)
		{
			this.button = button;
			this.action = action;
		}

		public override MessageCenterMessageType MessageType { get { return MessageCenterMessageType.ActionButtonResultMessage; } }

		public override int Size()
		{
			// Counts the same two name strings that Save writes, so the size depends on the length
			// of each member's name.
			return base.Size() + ZENVORIA.Util.Serialization.StorageSpaceString(button.ToString()) + ZENVORIA.Util.Serialization.StorageSpaceString(action.ToString());
		}

		public override bool ShouldSave()
		{
			return base.ShouldSave();
		}

		public override void Save(SerializationStream stream)
		{
			base.Save(stream);
			stream.PutString(button.ToString());
			stream.PutString(action.ToString());
		}

		public override void Load(SerializationStream stream)
		{
			base.Load(stream);
			// Enum.Parse throws ArgumentException when the stored name matches no member; the two
			// reads must stay in the order Save wrote them.
			button = (ActionButtonIdentifier)Enum.Parse(typeof(ActionButtonIdentifier), stream.GetString());
			action = (ActionButtonAction) Enum.Parse(typeof(ActionButtonAction), stream.GetString());
		}

		public override void LoadComplete()
		{
			base.LoadComplete();
		}

		public override string ToJSON()
		{
			return JSONSerializationUtility.ToJSON<ActionButtonResultMessage>(this);
		}

		public override void FromJSON(string json)
		{
			JSONSerializationUtility.FromJSON<ActionButtonResultMessage>(this, json);
		}

		public override string GenerateJSONTemplate()
		{
			// None for both enums gives the template defined values without naming a real button
			// or action.
			return JSONSerializationUtility.ToJSON<ActionButtonResultMessage>(new ActionButtonResultMessage(ActionButtonIdentifier.None, ActionButtonAction.None));
		}
	}
}
