/*
 * Immutable value pairing a visibility level and a line-of-fire level with the collision point and
 * the GUIDs of the team, lance and unit that spotted; only the constructor sets its properties.
 */
using BattleTech;
using UnityEngine;

namespace BattleTech;

public struct VisibilityLevelAndAttribution
{
	/// <summary>
	/// Shared value meaning "not seen": None visibility, NotSet line of fire, a zero collision
	/// point and empty spotter GUIDs.
	/// </summary>
	public static VisibilityLevelAndAttribution Unseen = new VisibilityLevelAndAttribution(VisibilityLevel.None, LineOfFireLevel.NotSet, Vector3.zero, string.Empty, string.Empty, string.Empty);

	public VisibilityLevel VisibilityLevel { get; private set; }

	public LineOfFireLevel LineOfFireLevel { get; private set; }

	public Vector3 LineOfFireCollision { get; private set; }

	public string SpottingTeamGUID { get; private set; }

	public string SpottingLanceGUID { get; private set; }

	public string SpottingUnitGUID { get; private set; }

	public VisibilityLevelAndAttribution(VisibilityLevel visibilityLevel, LineOfFireLevel lineOfFireLevel, Vector3 lineOfFireCollision, string spottingTeamGUID, string spottingLanceGUID, string spottingUnitGUID)
	{
		VisibilityLevel = visibilityLevel;
		LineOfFireLevel = lineOfFireLevel;
		LineOfFireCollision = lineOfFireCollision;
		SpottingTeamGUID = spottingTeamGUID;
		SpottingLanceGUID = spottingLanceGUID;
		SpottingUnitGUID = spottingUnitGUID;
	}
}
