/*
 * Serializable holder for a list of sList values, marked for every serialization target.
 */
using BattleTech;
using BattleTech.Serialization;
using System.Collections.Generic;

[SerializableContract("TestWrapper")]
public class TestWrapper
{
	[SerializableMember(SerializationTarget.All)]
	public List<sList> listData = new List<sList>();
}
