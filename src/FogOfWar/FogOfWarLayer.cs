/*
 * Computes a per-sample visibility grid around a single viewer on a combat map. FogOfWarLayer
 * converts the viewer's world position to a grid sample and marks itself dirty when that sample or
 * the radius changes. On CalcVisibilityIfDirty it clears the grid and sweeps four 90-degree wedges
 * outward, row by row. Each wedge keeps a ScanLine, a sorted horizon of slope-like heights indexed
 * by the tangent of the angle from the wedge's axis, which decides whether a cell rises above what
 * nearer rows hide. Cells above the terrain horizon but under the canopy are traced back through
 * per-row snapshots of that horizon, spending a distance budget that design masks can scale.
 */
using BattleTech;
using System.Collections.Generic;
using UnityEngine;

namespace FogOfWar
{
    /// <summary>
    /// One horizon point. horizontalReference is a scan fraction from -1 to 1, and both heights are
    /// the normalized values processQuadrant computes: height above the viewer divided by depth in
    /// samples.
    /// </summary>
    internal struct HorizonDatum
    {
        public float horizontalReference;
        public float terrainHeight;
        public float treeCanopyHeight;

        public HorizonDatum(float horizontalReference, float terrainHeight, float treeCanopyHeight)
        {
            this.horizontalReference = horizontalReference;
            this.terrainHeight = terrainHeight;
            this.treeCanopyHeight = treeCanopyHeight;
        }
    }

    /// <summary>
    /// Horizon along one wedge: for each stored angle, the highest terrain and canopy values seen
    /// so far, with linear interpolation between stored angles. findSpan remembers its last span,
    /// so angles visited in increasing order can often resolve from that cache without a binary
    /// search.
    /// </summary>
    internal class ScanLine
    {
        /// <summary>
        /// Switches the cached-span shortcut in findSpan on or off; with false, every lookup goes
        /// to the full search.
        /// </summary>
        private static bool USE_PREVIOUS_SAMPLE = true;

        /// <summary>
        /// Sorted ascending by horizontalReference, as the binary search in findSpan requires.
        /// </summary>
        private List<HorizonDatum> horizonValues;
        /// <summary>
        /// These hold the span found by the last findSpan call, or -1 before any call, and both
        /// hold Count after an off-right miss. Inserts can shift what these indices point to, so
        /// findSpan rechecks the stored angles before trusting them.
        /// </summary>
        private int lastLeft;
        private int lastRight;

        public ScanLine()
        {
            horizonValues = new List<HorizonDatum>();
            lastLeft = -1;
            lastRight = -1;
        }

        /// <summary>
        /// Chaining to this() resets the cached span to -1, so a copy never reuses the source's
        /// cache. HorizonDatum is a struct, so the copied list holds separate values, and later
        /// changes to either line leave the other alone.
        /// </summary>
        private ScanLine(List<HorizonDatum> horizonDatumList) : this()
        {
            horizonValues = new List<HorizonDatum>(horizonDatumList);
        }

        public ScanLine Copy()
        {
            ScanLine retVal = new ScanLine(this.horizonValues);
            return retVal;
        }

        // scanpos between -1 and 1
        // found range is defined as found[x].horizontalReference <= scanpos <= found[x+1].horizontalReference
        // Returns: off left edge - found at 0, 0, return false
        //          off right edge -  found at horizonValues.Count(), horizonValues.Count(), return false
        //          exact hit - found at index x, index x, return true
        //          span to compute - found at index x, index x+1, return true
        //              x could = horizonValues.Count() - 1, and x+1 can = horizonValues.Count()
        private bool findSpan(float scanPos, out int left, out int right)
        {
            // An empty list reports an off-left miss at index 0, which AddSample turns into the
            // first insert.
            if (horizonValues.Count == 0)
            {
                left = 0;
                right = 0;
                this.lastLeft = left;
                this.lastRight = right;
                return false; // we off the left
            }

            // Tries the cached span, then the span one step right, before falling back to a full
            // search. Only a position strictly inside a cached span is taken from the cache: one
            // on a datum goes to the full search, which reports it as that datum, so AddSample
            // updates it instead of inserting a second datum at the same angle.
            if (USE_PREVIOUS_SAMPLE && this.lastLeft >= 0 && this.lastRight >= 0)
            {
                HorizonDatum tempLeftData = this.horizonValues[lastLeft];
                HorizonDatum tempRightData = this.horizonValues[lastRight];
                if (scanPos > tempLeftData.horizontalReference && scanPos < tempRightData.horizontalReference)
                {
                    left = this.lastLeft;
                    right = this.lastRight;
                    return true;
                }
                else if ((this.lastRight + 1) < this.horizonValues.Count)
                {
                    // Both move together, so a cached exact hit (left == right) never matches.
                    this.lastLeft++;
                    this.lastRight++;

                    tempLeftData = this.horizonValues[lastLeft];
                    tempRightData = this.horizonValues[lastRight];
                    if (scanPos > tempLeftData.horizontalReference && scanPos < tempRightData.horizontalReference)
                    {
                        left = this.lastLeft;
                        right = this.lastRight;
                        return true;
                    }
                }
            }

            // The full search starts from the two ends of the whole list.
            left = 0;
            right = this.horizonValues.Count - 1;
            HorizonDatum leftData = this.horizonValues[left];
            HorizonDatum rightData = this.horizonValues[right];

            // At or before the first datum both indices are 0. The result is true only when the
            // angle equals that datum, so a smaller angle is reported as a miss to be inserted in
            // front.
            if (scanPos <= leftData.horizontalReference)
            {
                left = 0;
                right = 0;
                this.lastLeft = left;
                this.lastRight = right;
                return scanPos == leftData.horizontalReference;
            }

            // Past the last datum both indices equal Count, which is the position where AddSample
            // appends.
            if (scanPos > rightData.horizontalReference)
            {
                left = this.horizonValues.Count;
                right = left;
                this.lastLeft = left;
                this.lastRight = right;
                return false;
            }

            if (scanPos == rightData.horizontalReference)
            {
                left = right;
                this.lastLeft = left;
                this.lastRight = right;
                return true;
            }

            // Binary search that keeps horizonValues[left] < scanPos < horizonValues[right] until
            // the two indices are adjacent. For example, references -1, 0, 1 and scanPos 0.5 give
            // mid 1; left moves to 1 and the span is (1, 2).
            while ((left + 1) < right)
            {
                leftData = this.horizonValues[left];
                rightData = this.horizonValues[right];
                int mid = (left + right) / 2;
                HorizonDatum midData = this.horizonValues[mid];

                if (midData.horizontalReference == scanPos)
                {
                    left = mid;
                    right = mid;
                    this.lastLeft = left;
                    this.lastRight = right;
                    return true;
                }
                else if (midData.horizontalReference > scanPos)
                {
                    right = mid;
                }
                else
                {
                    left = mid;
                }
            }

            // The adjacent pair is cached for the next call.
            this.lastLeft = left;
            this.lastRight = right;
            return true;
        }

        public float SampleTerrainHeightAtNormalizedPosition(float scanPos, out float canopyHeight)
        {
            int left, right;
            bool foundExactMatch = findSpan(scanPos, out left, out right);

            // An exact hit, or an off-left miss at index 0, takes the heights of that one datum.
            if (left == right)
            {
                HorizonDatum leftData = this.horizonValues[left];
                canopyHeight = leftData.treeCanopyHeight;
                return leftData.terrainHeight;
            }

            HorizonDatum dataLeft = this.horizonValues[left];
            HorizonDatum dataRight = this.horizonValues[right];

            // Linear interpolation between the span's two data. References 0 and 1 with terrain 2
            // and 4, sampled at scanPos 0.5, give a factor of 0.5 and a terrain height of 3. The
            // divisor is nonzero because a span's two ends lie strictly on either side of scanPos.
            float lerpingValue = (scanPos - dataLeft.horizontalReference) / (dataRight.horizontalReference - dataLeft.horizontalReference);

            canopyHeight = lerpingValue * (dataRight.treeCanopyHeight - dataLeft.treeCanopyHeight) + dataLeft.treeCanopyHeight;
            return lerpingValue * (dataRight.terrainHeight - dataLeft.terrainHeight) + dataLeft.terrainHeight;
        }

        /// <summary>
        /// Stores a cell's heights at its angle. The cell covers the angles within halfWidth of
        /// scanPos, so the data of nearer rows inside it are raised to its heights: the horizon at
        /// an angle is the highest seen along it, not the last value stored there.
        /// </summary>
        public void AddSample(float scanPos, float normalizedTerrainHeight, float normalizedCanopyHeight, float halfWidth = 0f)
        {
            int left, right;
            bool foundExactMatch = findSpan(scanPos, out left, out right);
            HorizonDatum newData = new HorizonDatum(scanPos, normalizedTerrainHeight, normalizedCanopyHeight);

            // A miss inserts at left (start or end), a hit on one datum keeps the higher of its
            // heights and the new ones, and a span inserts between its two ends, keeping the list
            // sorted.
            if (!foundExactMatch)
            {
                this.horizonValues.Insert(left, newData);
            }
            else
            {
                if (left == right)
                {
                    HorizonDatum stored = this.horizonValues[left];
                    // HorizonDatum is a struct, and the list indexer returns a copy, so the datum
                    // is rebuilt and written back whole. The angle is unchanged, so the order
                    // holds.
                    this.horizonValues[left] = new HorizonDatum(scanPos, Mathf.Max(stored.terrainHeight, normalizedTerrainHeight), Mathf.Max(stored.treeCanopyHeight, normalizedCanopyHeight));
                }
                else
                {
                    this.horizonValues.Insert(left + 1, newData);
                }
            }
            // At depthIndex 4, processQuadrant passes halfWidth 0.125, so a cell at fraction 0.25
            // raises the data strictly between 0.125 and 0.375. With the default of 0 nothing is
            // raised, since no distance is below zero. The loop also meets the datum just stored,
            // which the maximum leaves unchanged.
            for (int i = 0; i < this.horizonValues.Count; i++)
            {
                HorizonDatum datum = this.horizonValues[i];
                if (Mathf.Abs(datum.horizontalReference - scanPos) < halfWidth)
                {
                    this.horizonValues[i] = new HorizonDatum(datum.horizontalReference, Mathf.Max(datum.terrainHeight, normalizedTerrainHeight), Mathf.Max(datum.treeCanopyHeight, normalizedCanopyHeight));
                }
            }
        }

    }

    /// <summary>
    /// Sample (xSampleCount / 2, zSampleCount / 2) covers world x and z from 0 up to one sample
    /// width, and both conversions below depend on that offset.
    /// </summary>
    internal class FogOfWarLayer
    {
        /// <summary>
        /// Indexed [x, z] in samples. A true value marks a sample that some quadrant saw during the
        /// last CalcVisibility.
        /// </summary>
        public bool[,] isVisible;
        /// <summary>
        /// Set by the setters when the viewer sample or the radius changes; CalcVisibilityIfDirty
        /// clears it after recomputing.
        /// </summary>
        public bool Dirty = false;

        private int xSampleCount;
        private int zSampleCount;
        private float ResolutionMetersPerSample;

        private MapMetaData mapMetaData;
        private Point viewSamplePosition;
        /// <summary>
        /// Only the y of this position is used in the scan, as ViewWorldY. The x and z come through
        /// ViewSamplePosition, snapped to the sample centre.
        /// </summary>
        private Vector3 viewerWorldPosition;
        private float viewWorldRadius;

        /// <summary>
        /// Assigning through ViewWorldRadius may set Dirty, and Dirty is then forced true, so the
        /// first CalcVisibilityIfDirty always computes.
        /// </summary>
        public FogOfWarLayer(CombatGameState combat, int downsampleFactor, float viewRadius)
        {
            this.ViewWorldRadius = viewRadius;
            this.ResolutionMetersPerSample = MapMetaDataExporter.cellSize * downsampleFactor;
            this.xSampleCount = Mathf.CeilToInt(combat.EncounterLayerData.mapEncounterLayerDataCells.GetLength(1) / downsampleFactor);
            this.zSampleCount = Mathf.CeilToInt(combat.EncounterLayerData.mapEncounterLayerDataCells.GetLength(0) / downsampleFactor);
            this.isVisible = new bool[this.xSampleCount, this.zSampleCount];
            this.Dirty = true;
            this.mapMetaData = combat.MapMetaData;
        }

        public Point ViewSamplePosition
        {
            get
            {
                return this.viewSamplePosition;
            }
            set
            {
                // Dirty is set only on a change, so assigning the same sample again causes no
                // recompute.
                if (value != this.viewSamplePosition)
                {
                    this.viewSamplePosition = value;
                    this.Dirty = true;
                }
            }
        }

        public Vector3 ViewerWorldPosition
        {
            get
            {
                return this.viewerWorldPosition;
            }
            set
            {
                // A move within one sample, or a change of y alone, updates viewerWorldPosition
                // without setting Dirty. The grid then keeps its old result until something else
                // marks it dirty.
                Point sampledFromWorld = this.WorldToSampledPosition(value);
                this.ViewSamplePosition = sampledFromWorld;
                this.viewerWorldPosition = value;
            }
        }

        public float ViewWorldY
        {
            get
            {
                return this.viewerWorldPosition.y;
            }
        }

        private Point WorldToSampledPosition(Vector3 worldPos)
        {
            // Flooring rounds negative coordinates down, and the shift puts the world origin on
            // the middle sample. At 8 meters per sample and 100 samples, x 12 gives 1 + 50 = 51,
            // and x -3 gives -1 + 50 = 49.
            int x = Mathf.FloorToInt(worldPos.x / this.ResolutionMetersPerSample);
            int z = Mathf.FloorToInt(worldPos.z / this.ResolutionMetersPerSample);

            return new Point(x + (this.xSampleCount / 2), z + (this.zSampleCount / 2));
        }

        private Vector3 SampledToWorldPosition(Point snappedPoint, float worldY)
        {
            // Inverse of WorldToSampledPosition, returning the sample's centre: in the same
            // example, sample 51 gives (51 - 50 + 0.5) * 8 = 12 meters.
            return new Vector3((snappedPoint.X - (this.xSampleCount / 2) + 0.5f) * this.ResolutionMetersPerSample,
                                worldY,
                                (snappedPoint.Z - (this.zSampleCount / 2) + 0.5f) * this.ResolutionMetersPerSample);
        }

        public float ViewWorldRadius
        {
            get
            {
                return this.viewWorldRadius;
            }
            set
            {
                if (value != this.viewWorldRadius)
                {
                    this.viewWorldRadius = value;
                    this.Dirty = true;
                }
            }
        }

        private void clear()
        {
            for (int i = 0; i < this.isVisible.GetLength(0); i++)
            {
                for (int j = 0; j < this.isVisible.GetLength(1); j++)
                {
                    this.isVisible[i, j] = false;
                }
            }

            // CalcVisibilityIfDirty resets this flag right after CalcVisibility returns.
            this.Dirty = true;
        }

        /// <summary>
        /// Returns true only when it recomputed isVisible.
        /// </summary>
        public bool CalcVisibilityIfDirty()
        {
            if (this.Dirty)
            {
                this.CalcVisibility();
                this.Dirty = false;
                return true;
            }

            return false;
        }

        private void CalcVisibility()
        {
            // Every sample starts hidden, and quadrants only ever set samples to true, so a sample
            // seen by any quadrant stays visible.
            this.clear();

            const int TOP = 0;
            const int LEFT = 1;
            const int BOTTOM = 2;
            const int RIGHT = 3;

            // Each quadrant covers rows from depth 1 outward, with scanIndex running from -depth
            // to depth, which forms a 90-degree wedge. Neighbouring wedges both visit the diagonal
            // samples. No wedge visits depth 0, so the viewer's own sample is never set here.
            this.processQuadrant(TOP, this.ViewSamplePosition, this.ViewWorldRadius);
            this.processQuadrant(LEFT, this.ViewSamplePosition, this.ViewWorldRadius);
            this.processQuadrant(BOTTOM, this.ViewSamplePosition, this.ViewWorldRadius);
            this.processQuadrant(RIGHT, this.ViewSamplePosition, this.ViewWorldRadius);
        }

        private void processQuadrant(int directionIndex, Point samplePosition, float radius)
        {
            const float INCAPACITATIVE_SCANNER_BLIP = float.MinValue;

            Vector3 scanningDirection;
            Vector3 perpendicularToScan;

            // Each case pairs an axis with the perpendicular that recordVisiblePos mirrors. Any
            // index outside 0 to 3 leaves the quadrant unprocessed.
            switch (directionIndex)
            {
                case 0:
                    scanningDirection = new Vector3(1, 0, 0);
                    perpendicularToScan = new Vector3(0, 0, -1);
                    break;
                case 1:
                    scanningDirection = new Vector3(0, 0, 1);
                    perpendicularToScan = new Vector3(-1, 0, 0);
                    break;
                case 2:
                    scanningDirection = new Vector3(-1, 0, 0);
                    perpendicularToScan = new Vector3(0, 0, 1);
                    break;
                case 3:
                    scanningDirection = new Vector3(0, 0, -1);
                    perpendicularToScan = new Vector3(1, 0, 0);
                    break;
                default:
                    return;
            }

            // Scaling to one sample means that multiplying by depthIndex or scanIndex gives
            // meters.
            scanningDirection *= this.ResolutionMetersPerSample;
            perpendicularToScan *= this.ResolutionMetersPerSample;
            ScanLine scanline = new ScanLine();
            // floating point hack to make sure no scanpos -1 <= x <= 1 hits an index out of bounds
            scanline.AddSample(-1, INCAPACITATIVE_SCANNER_BLIP, float.MinValue);
            // float.MinValue heights lie below any real normalized height, so these end data never
            // hide a cell.
            scanline.AddSample(1, INCAPACITATIVE_SCANNER_BLIP, float.MinValue);

            float radiusSqrd = radius * radius;
            // The viewer sits at its sample's centre at ViewWorldY, and every distance and
            // normalized height below is measured from here.
            Vector3 centerWorldPos = this.SampledToWorldPosition(samplePosition, this.ViewWorldY);
            // Holds the horizon as it stood after each finished row, for use by
            // traceThisPointWithVisJuice.
            Dictionary<int, ScanLine> scanlinesByDepthIndex = new Dictionary<int, ScanLine>();

            // Rows continue while depth times sample size stays within the radius: with 8 meters
            // per sample and a radius of 50, depths 1 to 6 are scanned.
            for (int depthIndex = 1; (depthIndex * this.ResolutionMetersPerSample) <= radius; depthIndex++)
            {
                Vector3 linePos = centerWorldPos + scanningDirection * depthIndex;

                for (int scanIndex = -depthIndex; scanIndex <= depthIndex; scanIndex++)
                {
                    Vector3 worldPos = linePos + scanIndex * perpendicularToScan;
                    // Tangent of the angle from the wedge axis, running from -1 at one diagonal to
                    // 1 at the other; at depth 4, scanIndex 1 gives 0.25.
                    float scanFraction = scanIndex / (float)depthIndex;

                    MapTerrainDataCell mapCell = this.mapMetaData.GetCellAt(worldPos);
                    float terrainHeightMeters = mapCell.height;
                    var designMaskDef = mapMetaData.GetPriorityDesignMask(mapCell);

                    float canopyHeightMeters = terrainHeightMeters + (designMaskDef == null ? 0 : designMaskDef.visibilityHeight);

                    Vector3 terrainPos = new Vector3(worldPos.x, terrainHeightMeters, worldPos.z);
                    // The distance includes the height difference, so a cell far above or below
                    // the viewer can fall outside the radius even within the scanned rows. Such
                    // cells are skipped and add nothing to the horizon.
                    float sqrdDistFromViewer = (terrainPos - centerWorldPos).sqrMagnitude;

                    if (sqrdDistFromViewer > radiusSqrd)
                    {
                        continue;
                    }

                    // Height above the viewer per sample of depth is a slope, so rows at different
                    // depths compare directly. With viewer y 10, terrain 14 at depth 2 gives 2,
                    // which hides terrain 16 at depth 4 (1.5) at the same angle.
                    float terrainNormalizedHeight = (terrainHeightMeters - centerWorldPos.y) / depthIndex;
                    float canopyNormalizedHeight = (canopyHeightMeters - centerWorldPos.y) / depthIndex;

                    float foundCanopyHeight;
                    float foundHeight = scanline.SampleTerrainHeightAtNormalizedPosition(scanFraction, out foundCanopyHeight);

                    // Above the canopy horizon the cell is seen outright and raises the horizon
                    // across its half-cell width of angles. A cell at or below the terrain horizon
                    // matches neither branch and adds nothing.
                    if (terrainNormalizedHeight > foundCanopyHeight)
                    {
                        this.recordVisiblePos(samplePosition, directionIndex, depthIndex, scanIndex);
                        scanline.AddSample(scanFraction, terrainNormalizedHeight, canopyNormalizedHeight, 0.5f / depthIndex);
                    }
                    else if (terrainNormalizedHeight > foundHeight)
                    {
                        // trace each position
                        if (this.traceThisPointWithVisJuice(centerWorldPos, worldPos, scanFraction,
                            terrainNormalizedHeight, //normalizedHeight
                            directionIndex,
                            radius, //visJuice
                            depthIndex, //maxDepth
                            scanlinesByDepthIndex))
                        {
                            // A cell seen through canopy within the budget is recorded and added
                            // just like an open sighting.
                            this.recordVisiblePos(samplePosition, directionIndex, depthIndex, scanIndex);
                            scanline.AddSample(scanFraction, terrainNormalizedHeight, canopyNormalizedHeight, 0.5f / depthIndex);
                        }
                        else
                        {
                            // When blocked, terrain and canopy both take the highest of the four
                            // values. Farther cells at this angle must then clear it outright, and
                            // no later trace at this angle can pass beneath it.
                            var sampleAt = Mathf.Max(terrainNormalizedHeight, canopyNormalizedHeight, foundCanopyHeight, foundHeight);
                            scanline.AddSample(scanFraction, sampleAt, sampleAt, 0.5f / depthIndex);
                        }
                    }
                }
                // The snapshot is taken after the whole row, so a trace from a cell at depth d
                // reads only rows 1 to d - 1.
                scanlinesByDepthIndex[depthIndex] = scanline.Copy();
            }
        }

        /// <summary>
        /// worldPos receives the viewer centre and sampledPos the target cell. visJuice starts at
        /// the radius, and each nearer row costs one ray step, times the visibility multiplier of
        /// the crossed cell's mask where the ray passes below the canopy. The trace fails when
        /// terrain blocks or when the juice reaches zero.
        /// </summary>
        private bool traceThisPointWithVisJuice(Vector3 worldPos,
                                                Vector3 sampledPos,
                                                float fracAlongScanline,
                                                float normalizedHeight,
                                                int directionIndex,
                                                float visJuice,
                                                int maxDepthIndex,
                                                Dictionary<int, ScanLine> scanlinesByDepthIndex)
        {
            // Horizontal length of the ray per row, in meters. One row of depth carries
            // fracAlongScanline samples sideways, so a fraction of 0.75 gives sqrt(1.5625) = 1.25
            // samples.
            float scanlineWorldDistance = Mathf.Sqrt(fracAlongScanline * fracAlongScanline + 1) * this.ResolutionMetersPerSample;

            // Each snapshot holds the horizon accumulated through its row, not that row's cells
            // alone. With maxDepthIndex 1 no row is checked and the trace succeeds.
            for (int depthIndex = 1; depthIndex < maxDepthIndex; depthIndex++)
            {
                float canopyHeight;
                float terrainHeight = scanlinesByDepthIndex[depthIndex].SampleTerrainHeightAtNormalizedPosition(fracAlongScanline, out canopyHeight);

                // Open air over this row costs only the step length.
                if (normalizedHeight > canopyHeight)
                {
                    visJuice -= scanlineWorldDistance;
                }
                else if (normalizedHeight > terrainHeight)
                {
                    // The mask is looked up at the cell the ray crosses in this row, so forest
                    // rows cost their multiplier.
                    var designMaskDef = this.mapMetaData.GetPriorityDesignMaskAtPos(Vector3.Lerp(worldPos, sampledPos, depthIndex / (float)maxDepthIndex));
                    // depthIndex / maxDepthIndex is the fraction of the way to the target: at
                    // maxDepthIndex 4, row 1 looks a quarter of the way along. A cell with no mask
                    // costs a plain step.
                    visJuice -= scanlineWorldDistance * (designMaskDef == null ? 1.0f : designMaskDef.visibilityMultiplier);
                }
                else
                {
                    // Terrain in a nearer row blocks the line outright, whatever budget remains.
                    return false;
                }

                // The budget is checked after each row, so it can run out partway along the ray.
                if (visJuice <= 0)
                {
                    return false;
                }
            }

            return true;
        }

        private void recordVisiblePos(Point center, int directionIndex, int depthIndex, int scanIndex)
        {
            int x = 0;
            int z = 0;

            int centerX = center.X;
            int centerZ = center.Z;
            // These cases mirror the vectors in processQuadrant. Case 0 steps +x by depth with -z
            // as the perpendicular, so z falls as scanIndex grows; the other cases rotate the same
            // pattern.
            switch (directionIndex)
            {
                case 0: // top
                    x = centerX + depthIndex;
                    z = centerZ - scanIndex;
                    break;
                case 1: // left
                    x = centerX - scanIndex;
                    z = centerZ + depthIndex;
                    break;
                case 2: // bottom
                    x = centerX - depthIndex;
                    z = centerZ + scanIndex;
                    break;
                case 3: // right
                    x = centerX + scanIndex;
                    z = centerZ - depthIndex;
                    break;
            }

            // Samples past the grid edge are dropped, since the radius can reach beyond the grid
            // when the viewer is near a side.
            if (x >= 0 && x < this.isVisible.GetLength(0) &&
                z >= 0 && z < this.isVisible.GetLength(1))
            {
                this.isVisible[x, z] = true;
            }
        }
    }
}
