/*
 * Wraps a Unity Rect in a class marked for the BattleTech serialization contract, so a rectangle
 * can be serialized as a member.
 */
using BattleTech.Serialization;
using UnityEngine;

namespace BattleTech
{
	//--------------------------------------------------------------------------------------------
	// RectHolder
	//--------------------------------------------------------------------------------------------
	[SerializableContract("RectHolder")]
	public class RectHolder
	{
		[SerializableMember(SerializationTarget.All)]
		public Rect rect;
	}
}
