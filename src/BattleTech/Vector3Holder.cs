/*
 * Wraps a Unity Vector3 in a class marked for the BattleTech serialization contract, so a single
 * vector can be serialized as a member.
 */
using BattleTech.Serialization;
using UnityEngine;

namespace BattleTech
{
	//--------------------------------------------------------------------------------------------
	// Vector3Holder
	//--------------------------------------------------------------------------------------------
	[SerializableContract("Vector3Holder")]
	public class Vector3Holder
	{
		[SerializableMember(SerializationTarget.All)]
		public Vector3 vector;
	}
}
