/*
 * Bool-and-out lookup of a unit's priority; implementers must assign priority on every return
 * path.
 */
using BattleTech;

public interface ITargetPriorityRecord : IGuid
{
  bool GetTargetPriorityForUnit(ICombatant unit, out int priority);
}
