/*
 * Holds one candidate cell of a path search: its parent, grid index, world position, facing angle
 * and terrain cell, plus search bookkeeping such as cost, depth and open or closed flags. The
 * constructor settles at creation whether the node may be a destination, first through an optional
 * lattice test under the experimental movement flag, then through a hex collision test against
 * other actors that overrides the first.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech
{
    public class PathNode
    {
        public PathNode(PathNode from, int x, int z, Vector3 pos, int angle, MapTerrainDataCell cell, List<AbstractActor> collisionTestActors, AbstractActor owningActor)
        {
            this.Parent = from;
            this.Index = new Point(x, z);
            this.Position = pos;
            this.Angle = angle;
            this.MapTerrainDataCell = cell;
            
            // Only a root starts at cost 0 and depth 0; a child starts at cost -999.9 and one
            // level deeper than its parent.
            if (from == null)
            {
                this.CostToThisNode = 0f;
                this.DepthInPath = 0;
            }
            else
            {
                this.CostToThisNode = -999.9f;
                this.DepthInPath = from.DepthInPath + 1;
            }
            
            this.HasCollision = false;
            
            // check for experimental movement, which only permits cells at specific coordinates (ignoring 3d/terrain expansion)
            if (owningActor != null && owningActor.Combat.Constants.MoveConstants.ExperimentalFlag == true)
            {
                // Tests the actor's current position, not pos: an actor now outside the encounter
                // bounds may end anywhere, while one inside must land on the legal lattice.
                bool plannedPositionInEncounter = owningActor.Combat.EncounterLayerData.IsInEncounterBounds(owningActor.CurrentPosition);

                this.IsValidDestination = !plannedPositionInEncounter || PathNode.IsLegalWorldPathLocationForActor(pos, owningActor);
            }
            else
            {
                this.IsValidDestination = true;
            }

            // evaluate collision separately since it isn't conditional on a flag
            if (PathNode.HasCollisionAt(pos, owningActor, collisionTestActors))
            {
                this.HasCollision = true;
                this.IsValidDestination = false;
            }
        }

        public PathNode Parent
        {
            get;
            set;
        }

        public Vector3 Position
        {
            get;
            private set;
        }

        public MapTerrainDataCell MapTerrainDataCell
        {
            get;
            private set;
        }

        public Point Index
        {
            get;
            private set;
        }

        public Int32 Angle
        {
            get;
            set;
        }

        public Boolean IsBackward
        {
            get
            {
                return PathingUtil.IsBackward(this.Parent, this);
            }
        }

        public Int32 RecentTurnFactor
        {
            get;
            set;
        }

        public Int32 DepthInPath
        {
            get;
            set;
        }

        public Single CostToThisNode
        {
            get;
            set;
        }

        public Boolean IsOpen
        {
            get;
            set;
        }

        public Boolean IsClosed
        {
            get;
            set;
        }

        public Boolean HasCollision
        {
            get;
            set;
        }

        public Boolean IsValidDestination
        {
            get;
            set;
        }

        public static Boolean IsLegalWorldPathLocationForActor(Vector3 pos, AbstractActor unit)
        {
            // Converts the position to grid units and rounds to the nearest cell. Only even rows
            // are legal, and rows not divisible by 4 shift the legal columns by one: row 0 needs
            // an even column, row 2 an odd one, row 4 even again. A passing cell must also lie
            // inside the encounter bounds.
            Single posXInOneUnitFloat = pos.x / unit.Pathing.CurrentGrid.OneXUnit;
            Single posZInOneUnitFloat = pos.z / unit.Pathing.CurrentGrid.OneZUnit;
            Int32 roundedX = Mathf.RoundToInt(posXInOneUnitFloat);
            Int32 roundedZ = Mathf.RoundToInt(posZInOneUnitFloat);
           
            Boolean legalZ = (roundedZ % 2) == 0;
            
            if (!legalZ)
            {
                // not a legal row, reject on Z
                return false;
            }
            
            // The C# remainder keeps the sign, so row -2 also counts as offset.
            Boolean OffsetZ = !((roundedZ % 4) == 0); // z offset is 2 for every range of 4, rest 0
            
            Boolean legalX = ((roundedX + (OffsetZ ?  1 : 0)) % 2) == 0;
            
            if (!legalX)
            {
                return false;
            }

            return unit.Combat.EncounterLayerData.IsInEncounterBounds(pos);
        }
        
        /// <summary>
        /// Reports a collision when any listed actor's intended position rounds to the same hex as
        /// pos, compared by exact equality of rounded axial coordinates; a null list means no
        /// collision.
        /// </summary>
        public static Boolean HasCollisionAt(Vector3 pos, AbstractActor unit, List<AbstractActor> allActors)
        {
            if (allActors == null)
            {
                return false;
            }
            
            HexGrid grid = unit.Combat.HexGrid;
            
           
            Vector2 hexAxialResolved = grid.CartesianToHexAxial(pos);
            Vector2 hexAxialRounded = grid.HexAxialRound(hexAxialResolved);

            for (Int32 i = 0; i < allActors.Count; ++i)
            {
                Vector3 posTest = allActors[i].CurrentIntendedPosition;
                Vector2 hexAxialResolvedTest = grid.CartesianToHexAxial(posTest);
                Vector2 hexAxialRoundedTest = grid.HexAxialRound(hexAxialResolvedTest);


                if (hexAxialRoundedTest != hexAxialRounded)
                {
                    continue;
                }
                
                return true;
            }
               
            return false;
        }
    }
}
