using System;
using System.Collections.Generic;
using BattleTech.Framework;
using UnityEngine;
using ZENVORIA.Collections;
using Newtonsoft.Json;
using BattleTech;
using BattleTech.Serialization;
using ZENVORIA.Util;

namespace BattleTech.Designed
{
    [SerializableContract("EncounterBoundaryChunkGameLogic")]
    public class EncounterBoundaryChunkGameLogic : EncounterChunkGameLogic
    {
        [SerializableMember(SerializationTarget.All), ArraySerializationOptions(ArraySerializationOptions.None)]
        public List<RectHolder> encounterBoundaryRectList = new List<RectHolder>();

        public EncounterBoundaryChunkGameLogic() : base()
        {
        }

        public override TaggedObjectType Type
        {
            get { return base.Type; }
        }

        /// <summary>
        /// Rebuilds the encounter boundary rect list by cycling through all of the encounter boundary gamelogic in its children and adding their rect to the list.
        /// </summary>
        public void RebuildEncounterBoundaryRectList()
        {
            // A fresh list replaces the old one, so anyone holding the previous list keeps the
            // stale rects. Only children that are boundary rects contribute, and they are added in
            // child order.
            this.encounterBoundaryRectList = new List<RectHolder>();
            foreach (EncounterObjectGameLogic encounterObjectGameLogic in this.childEncounterObjectGameLogicList)
            {
                EncounterBoundaryRectGameLogic encounterBoundaryRectGameLogic = encounterObjectGameLogic as EncounterBoundaryRectGameLogic;
                if(encounterBoundaryRectGameLogic != null)
                {
                    Rect rect = encounterBoundaryRectGameLogic.GetRect();
                    this.encounterBoundaryRectList.Add(new RectHolder() { rect = rect } );
                }
            }
        }

        /// <summary>
        /// Determines whether the passed in world position is contained in the list of encounter boundary rects in the encounter boundary chunk.
        /// Always returns false if the position is on or beyond the map boundary.
        /// If no rects are in the encounter boundary chunk, then we always return true.
        /// </summary>
        /// <param name="worldPosition"></param>
        /// <returns></returns>
        public bool IsInEncounterBounds(Vector3 worldPosition)
        {
            // World coordinates are shifted by 1024 into a 0..2048 map space, so world (0, y, 0)
            // becomes (1024, 1024), the map centre. A point within mapBoundaryWidth of any edge,
            // or exactly on that line, is out of bounds.
            float minMapCoordinateValue = SplatMapInfo.mapBoundaryWidth;
            float maxMapCoordinateValue = 2048 - SplatMapInfo.mapBoundaryWidth;
            Vector3 p = worldPosition + new Vector3(1024f, 0, 1024f);
            if(p.x <= minMapCoordinateValue || p.z <= minMapCoordinateValue
            || p.x >= maxMapCoordinateValue || p.z >= maxMapCoordinateValue)
            {
                return false;
            }
            // With no rects, only the map edge limits the encounter, which matches the validation
            // warning.
            if(this.encounterBoundaryRectList.Count == 0)
            {
                return true;
            }
            // Rects are tested in raw world x/z, not in the shifted map space, and height is
            // dropped.
            Vector2 v2 = new Vector2(worldPosition.x, worldPosition.z);
            for(int i = 0;i < this.encounterBoundaryRectList.Count;i++)
            {
                // Unity's Rect.Contains includes the min edges and excludes the max edges.
                if(this.encounterBoundaryRectList[i].rect.Contains(v2))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The height value of the passed in position is ignored.
        /// This is because rects are 2D so we do not want to calculate in the y dimension.
        /// </summary>
        /// <param name="position"></param>
        /// <param name="rect"></param>
        /// <returns></returns>
        public static float DistancePointToRect(Vector3 position, Rect rect)
        {
            // World z is compared against the rect's y axis. For example, a rect from (0,0) to
            // (10,10) and a point with x = -3 and z = -4 give the corner distance 5. A point on or
            // inside the rect gives 0.
            Vector2 p2 = new Vector2(position.x, position.z);
            if(p2.x < rect.xMin)
            {
                // p1 is to the left of rect
                if(p2.y < rect.yMin)
                {
                    // p1 is below rect
                    return (p2 - new Vector2(rect.xMin, rect.yMin)).magnitude;
                }
                if(p2.y > rect.yMax)
                {
                    // p1 is above rect
                    return (p2 - new Vector2(rect.xMin, rect.yMax)).magnitude;
                }
                // p1 is directly to the left of the rect
                return rect.xMin - p2.x;
            }
            if(p2.x > rect.xMax)
            {
                // p1 is to right of rect
                if(p2.y < rect.yMin)
                {
                    // p1 is below rect
                    return (p2 - new Vector2(rect.xMax, rect.yMin)).magnitude;
                }
                if(p2.y > rect.yMax)
                {
                    // p1 is above rect
                    return (p2 - new Vector2(rect.xMax, rect.yMax)).magnitude;
                }
                // p1 is directly to the right of the rect
                return p2.x - rect.xMax;
            }
            // Only reached when x lies within the rect's span, so the distance is purely vertical.
            if(p2.y < rect.yMin)
            {
                return rect.yMin - p2.y;
            }
            if(p2.y > rect.yMax)
            {
                return p2.y - rect.yMax;
            }
            return 0;
        }

        /// <summary>
        /// Gets the closest encounter boundary rect in the list.
        /// The rect that has the smallest distance to <paramref name="worldPosition"/> will be
        /// the closest one. Returns null if the list is empty.
        /// </summary>
        public Rect? GetClosestBoundaryRect(Vector3 worldPosition)
        {
            if(this.encounterBoundaryRectList.Count == 0)
            {
                return null;
            }
            // The strict less-than keeps the first rect on ties. Index 0 is valid because the list
            // is known to be non-empty here.
            float minimumDistance = float.MaxValue;
            int minimumDistanceRectIndex = 0;
            for(int i = 0;i < this.encounterBoundaryRectList.Count;i++)
            {
                float distance = DistancePointToRect(worldPosition, this.encounterBoundaryRectList[i].rect);
                if(distance < minimumDistance)
                {
                    minimumDistance = distance;
                    minimumDistanceRectIndex = i;
                }
            }
            return this.encounterBoundaryRectList[minimumDistanceRectIndex].rect;
        }

        public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict)
        {
            List<EncounterObjectValidationEntry> results = base.Validate(encounterObjectDict);
            // An empty list is allowed and only produces a warning. IsInEncounterBounds then
            // accepts any point inside the map edge.
            if(this.encounterBoundaryRectList.Count == 0)
            {
                base.LogWarning("No encounter boundary rects were found. There won't be any boundaries for the encounter except the map boundaries.");
            }
            return results;
        }

        public override int Size()
        {
            int __size__ = base.Size();
            return __size__;
        }

        public override bool ShouldSave()
        {
            return true;
        }

        public override void Save(SerializationStream stream)
        {
            base.Save(stream);
        }

        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<EncounterBoundaryChunkGameLogic>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<EncounterBoundaryChunkGameLogic>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            EncounterBoundaryChunkGameLogic template = new EncounterBoundaryChunkGameLogic();
            return JSONSerializationUtility.ToJSON<EncounterBoundaryChunkGameLogic>(template);
        }
    }
}
