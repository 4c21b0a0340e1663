/*
 * Holds a path point's position and backwards flag for network serialization, and measures a
 * path's length from a start position.
 */
namespace BattleTech
{
	using System.Collections.Generic;
	using BattleTech.Serialization;
	using UnityEngine;

	[SerializableContract("WayPoint")]
	public class WayPoint
	{
		public WayPoint()
		{
		}

		public WayPoint(Vector3 Position, bool Backwards)
		{
			this.Position = Position;
			this.Backwards = Backwards;
		}

		[SerializableMember(SerializationTarget.Networking)] public Vector3 Position;

		[SerializableMember(SerializationTarget.Networking)] public bool Backwards;

		public static float GetDistFromWaypointList(Vector3 currentPosition, List<WayPoint> waypoints)
		{
			Vector3 prevPoint = currentPosition;
			float num = 0f;
			// Sums straight legs from the start through each point in order, and an empty list
			// gives 0; for example, start (0,0,0) with points (3,4,0) and (3,4,12) gives 5 + 12 =
			// 17.
			for (int i = 0; i < waypoints.Count; i++)
			{
				num += Vector3.Distance(prevPoint, waypoints[i].Position);
				prevPoint = waypoints[i].Position;
			}
			return num;
		}
	}
}
