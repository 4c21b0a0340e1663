/// <summary>
/// Numbering starts at 1, so 0 names no object type. Values are explicit, so
/// reordering lines changes nothing, but changing a number does.
/// </summary>
public enum TaggedObjectType
{
  Route = 1,
  UnitSpawner = 2,
  Region = 3,
  Unit = 4,
  WorldPoint = 5,
  LanceSpawner = 6,
  Chunk = 7,
  Layer = 8,
  Objective = 9,
  BuildingSpawner = 10, // 0x0000000A
  TeamDefinition = 11, // 0x0000000B
  Building = 12, // 0x0000000C
  Lance = 13, // 0x0000000D
  Team = 14, // 0x0000000E
  ObstructionGameLogic = 15, // 0x0000000F
  Logic = 16, // 0x00000010
  ContractObjective = 17, // 0x00000011
  TriggerSpawnTimer = 18, // 0x00000012
  Dialogue = 19, // 0x00000013
  EncounterBoundaryRect = 20, // 0x00000014
  AudioEvent = 21, // 0x00000015
  DropshipLandingSpot = 22, // 0x00000016
  BuildingTeamAssignment = 23, // 0x00000017
  AutoComplete = 24, // 0x00000018
  VisualEffects = 25, // 0x00000019
}
