/*
 * Keeps a region's record of which actors are inside it and its marks on the map cells. AlwaysInit
 * registers OnActorMoveEnd for ActorMoveEnd and then writes the region's GUID into the covered
 * cells. After that, each move end re-tests one actor against the polygon and compares the result
 * with occupantGuids. That list is saved and restored through Size, Save and Load in binary form,
 * and through ToJSON and FromJSON.
 */
using System;
using System.Collections.Generic;
using BattleTech.Serialization;
using fastJSON;
using UnityEngine;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// An area of the map outlined by its RegionPointGameLogic children (a polygon on the ground
    /// plane). It marks the encounter cells it covers and, while active, tells when units end a
    /// move inside or outside it (RegionEntered / RegionExited).
    /// </summary>
    [SerializableContract("RegionGameLogic")]
    public class RegionGameLogic : EncounterObjectGameLogic
    {
        /// <summary>
        /// GUIDs of the actors recorded as inside. Only OnActorMoveEnd and Load change it, and an
        /// actor is added only when it is absent, so the list holds no duplicates.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        public List<string> occupantGuids = new List<string>();

        public RegionGameLogic()
        {
        }

        public override TaggedObjectType Type
        {
            get { return TaggedObjectType.Region; }
        }

        public RegionPointGameLogic[] RegionPoints
        {
            // Read anew on each call; the order of the children sets the polygon's edges.
            get { return GetDirectChildArray<RegionPointGameLogic>(this, true); }
        }

        /// <summary>
        /// Even-odd test of the position's x/z against the polygon of the region points.
        /// </summary>
        public bool IsPointInRegion(Vector3 position)
        {
            RegionPointGameLogic[] points = this.RegionPoints;
            // Fewer than three points enclose no area, so nothing counts as inside.
            if (points.Length < 3)
            {
                return false;
            }
            bool inside = false;
            // j trails i, so each pass tests the edge from points[j] to points[i]; the first pass
            // tests the closing edge from the last point to the first.
            for (int i = 0, j = points.Length - 1; i < points.Length; j = i++)
            {
                Vector3 a = points[i].Position;
                Vector3 b = points[j].Position;
                // The edge must straddle the position's z, with > on both ends so a vertex on that
                // line counts once. That also means a.z differs from b.z, so the division is
                // defined. Position.x is then compared with the x where the edge crosses that z.
                // Example: square (0,0),(10,0),(10,10),(0,10) and point (5,5): the edges at x=10
                // and x=0 straddle, 5<10 toggles and 5<0 does not, so the result is inside.
                if ((a.z > position.z) != (b.z > position.z)
                    && position.x < (b.x - a.x) * (position.z - a.z) / (b.z - a.z) + a.x)
                {
                    inside = !inside;
                }
            }
            return inside;
        }

        public bool IsOccupiedBy(string actorGuid)
        {
            return this.occupantGuids.Contains(actorGuid);
        }

        public override void AlwaysInit(CombatGameState combat)
        {
            base.AlwaysInit(combat);
            // Tracked here as well as subscribed in SubscribeToMessages; marking the cells runs
            // after base init has set Combat.
            this.messageMemory.TrackMethod(MessageCenterMessageType.ActorMoveEnd, this.OnActorMoveEnd);
            this.MarkEncounterCells();
        }

        protected override void SubscribeToMessages(bool shouldAdd)
        {
            base.SubscribeToMessages(shouldAdd);
            this.messageMemory.Subscribe(MessageCenterMessageType.ActorMoveEnd, this.OnActorMoveEnd, shouldAdd);
        }

        /// <summary>
        /// Adds this region's GUID to every encounter cell whose centre lies inside it.
        /// </summary>
        private void MarkEncounterCells()
        {
            // Without combat, layer or map data the method returns early and no cell is marked.
            EncounterLayerData layer = this.Combat == null ? null : this.Combat.EncounterLayerData;
            if (layer == null || layer.mapEncounterLayerDataCells == null || this.Combat.MapMetaData == null)
            {
                return;
            }
            MapEncounterLayerDataCell[,] cells = layer.mapEncounterLayerDataCells;
            // The cell array is indexed [z, x], so dimension 0 runs along z.
            for (int z = 0; z < cells.GetLength(0); z++)
            {
                for (int x = 0; x < cells.GetLength(1); x++)
                {
                    MapEncounterLayerDataCell cell = cells[z, x];
                    if (cell == null)
                    {
                        continue;
                    }
                    // Point takes x then z, the reverse of the array's index order.
                    Vector3 centre = this.Combat.MapMetaData.getWorldPos(new Point(x, z));
                    if (this.IsPointInRegion(centre))
                    {
                        if (cell.regionGuidList == null)
                        {
                            cell.regionGuidList = new List<string>();
                        }
                        // The Contains check keeps a GUID from appearing twice if cells are marked
                        // more than once.
                        if (!cell.regionGuidList.Contains(this.encounterObjectGuid))
                        {
                            cell.regionGuidList.Add(this.encounterObjectGuid);
                        }
                    }
                }
            }
        }

        private void OnActorMoveEnd(MessageCenterMessage message)
        {
            EncounterObjectMessage moveEnd = message as EncounterObjectMessage;
            if (moveEnd == null || this.Combat == null)
            {
                return;
            }
            AbstractActor actor = this.Combat.FindActorByGUID(moveEnd.affectedObjectGuid);
            if (actor == null)
            {
                return;
            }
            // A dead actor counts as outside, so a move end for a dead actor that was recorded
            // inside publishes RegionExited.
            bool inside = !actor.IsDead && this.IsPointInRegion(actor.CurrentPosition);
            bool wasInside = this.occupantGuids.Contains(actor.GUID);
            // Only changes publish: an actor that ends a move still inside, or still outside,
            // sends nothing.
            if (inside && !wasInside)
            {
                // The list is updated before publishing, so handlers that call IsOccupiedBy see
                // the new state.
                this.occupantGuids.Add(actor.GUID);
                this.Combat.MessageCenter.PublishMessage(new RegionEntered(this.encounterObjectGuid, actor.GUID));
            }
            else if (!inside && wasInside)
            {
                this.occupantGuids.Remove(actor.GUID);
                this.Combat.MessageCenter.PublishMessage(new RegionExited(this.encounterObjectGuid, actor.GUID));
            }
        }

        public override int Size()
        {
            // Must match Save exactly: one int for the count plus each GUID's string size. A
            // change to Save needs the same change here.
            int size = base.Size() + ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
            for (int i = 0; i < this.occupantGuids.Count; i++)
            {
                size += ZENVORIA.Util.Serialization.StorageSpaceString(this.occupantGuids[i]);
            }
            return size;
        }

        public override void Save(SerializationStream stream)
        {
            base.Save(stream);
            stream.PutInt(this.occupantGuids.Count);
            for (int i = 0; i < this.occupantGuids.Count; i++)
            {
                stream.PutString(this.occupantGuids[i]);
            }
        }

        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
            int count = stream.GetInt();
            // Replaces the list, reading the count and then the strings in the order Save wrote
            // them.
            this.occupantGuids = new List<string>(count);
            for (int i = 0; i < count; i++)
            {
                this.occupantGuids.Add(stream.GetString());
            }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<RegionGameLogic>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<RegionGameLogic>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // The template comes from a fresh instance, so it shows an empty occupant list.
            return JSONSerializationUtility.ToJSON<RegionGameLogic>(new RegionGameLogic());
        }
    }
}
