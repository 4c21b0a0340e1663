/*
 * Runs an A* search over INavNode graphs in time slices, so several searches can share one
 * per-call work budget. InitFindPath starts a PathFinder, and repeated Step (or MoveNext) calls
 * drive it until its callback receives a path, after which Clear releases its state. Each finder's
 * quota is a share of PerFrameQuota in proportion to its priority against totalActivePriority, a
 * static sum shared by every active finder. Search records come from a static pool through NewNode
 * and go back through FreeNode.
 */
using ZENVORIA.Collections.Generic;
using ZENVORIA.Math;
using ZENVORIA.Nav;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public static class AStar {
    /// <summary>
    /// Per-search record for one nav node: g_score is the cheapest known cost from the start,
    /// f_score adds the heuristic, prev links back toward the start, and closed marks it as already
    /// dequeued.
    /// </summary>
    private class AStarNode {
        public INavNode navNode;
        public AStarNode prev;
        public float f_score;
        public float g_score;
        public bool closed;
    }

    public class AStarResult {
        public List<INavNode> path;
        public PathStatus status;
    }

    public class PathFinder : IEnumerator {
        private bool done = true;
        private int thisPriority;

        /// <summary>
        /// Holds one record per nav node seen in this search, so a node reached twice is updated
        /// rather than duplicated.
        /// </summary>
        private Dictionary<INavNode, AStarNode> map = new Dictionary<INavNode, AStarNode>(500);
        private FastList<AStarNode> openSet = new FastList<AStarNode>(500);
        private FastList<AStarNode> closedSet = new FastList<AStarNode>(500);
        private Action<AStarResult> callback;
        private INavNode endHit;
        private NvInt3 hpos;
        private float hscale;

        private float startTime;
        private int totalOpenCount = 0;
        private float searchMinLen;
        private float searchSpread;
        private float searchMaxG;
        private bool searchRandomizeFinalPoint;
        private int searchConsideredCount = 0;
        /// <summary>
        /// Smallest heuristic seen so far and the record that had it. If the goal is never reached,
        /// this record ends the Partial path.
        /// </summary>
        private float bestApprox = float.MaxValue;
        private AStarNode closestFound;

        public void InitFindPath(INavNode startPos, INavNode endPos, int priority,
                                 float distanceScaling, Action<AStarResult> callback) {
            // Clear releases any earlier search first, so a finder can be reused without leaking
            // pooled records or priority.
            Clear();

            // When the start is the goal, the search completes at once with a one-node path. No
            // priority is registered, and done stays true from Clear.
            if (startPos == endPos) {
                var result = new AStarResult {
                    status = PathStatus.Complete,
                    path = new List<INavNode>()
                };

                result.path.Add(startPos);

                if (callback != null) callback(result);
                return;
            }

            hpos = endPos.WorldPosition;
            hscale = distanceScaling;

            var newNode = NewNode(
                startPos,
                null,
                (hpos - startPos.WorldPosition).costMagnitude * hscale,
                0,
                false
            );

            map.Add(startPos, newNode);
            openSet.Add(newNode);

            thisPriority = priority;
            // Raising the shared total lowers every other active finder's quota.
            totalActivePriority += priority;

            totalOpenCount = 0;
            startTime = ZENVORIA.Stopwatch.Now;

            this.callback = callback;
            endHit = endPos;
            done = false;
        }

        public bool Step() {
            if (done) return false;

            // Example: a lone search at priority 30 gets 30*200/30 = 200 iterations. With another
            // search at priority 100 active, it gets 6000/130 = 46.
            var quota = PrioritizedQuota(thisPriority);
            AStarNode bestNode = null;
            var hitEnd = false;

            // bestApprox and closestFound persist across Step calls, so the fallback considers
            // nodes improved during any slice of the search.

            while (openSet.Count > 0) {
                totalOpenCount++;

                --quota;
                // When the quota runs out, Step yields by returning true. If MaxPathTime has
                // passed since InitFindPath, the loop ends instead and the best result so far is
                // delivered.
                if (quota <= 0) {
                    var now = ZENVORIA.Stopwatch.Now;
                    if (now - startTime > MaxPathTime) break;
                    return true;
                }

                // pick best node and move to closed
                bestNode = DequeueBest(openSet);
                closedSet.Add(bestNode);

                // The goal counts as reached only when it is dequeued, not when it is first
                // discovered as a neighbor.
                if (bestNode.navNode == endHit) {
                    hitEnd = true;
                    break;
                }

                var count = bestNode.navNode.ConnectionCount;
                for (var i = 0; i < count; i++) {
                    float nextCost;
                    var nextNode = bestNode.navNode.GetConnectionAndCost(i, out nextCost);

                    AStarNode aStarNextNode = null;
                    if (map.TryGetValue(nextNode, out aStarNextNode)) {
                        if (aStarNextNode.closed) continue;
                    } else {
                        // A new neighbor starts with g = float.MaxValue, so the comparison below
                        // accepts the first cost offered for it.
                        aStarNextNode = NewNode(nextNode, bestNode, 0.0f, float.MaxValue, false);
                        map.Add(nextNode, aStarNextNode);
                        openSet.Add(aStarNextNode);
                    }

                    var nodeCost = nextNode.WorldPosition;
                    var newG = bestNode.g_score + nextCost;
                    // Only a cheaper route rewrites g, prev and f. No reordering is needed,
                    // because DequeueBest rescans the whole open set.
                    if (aStarNextNode.g_score > newG) {
                        aStarNextNode.g_score = newG;
                        aStarNextNode.prev = bestNode;
                        var approxCost = (hpos - nodeCost).costMagnitude * hscale;
                        aStarNextNode.f_score = newG + approxCost;

                        if (approxCost < bestApprox) {
                            bestApprox = approxCost;
                            closestFound = aStarNextNode;
                        }
                    }
                }
            }

            // if we didn't reach the exact goal, use the closest approximation.
            if (!hitEnd && closestFound != null) bestNode = closestFound;

            var result = new AStarResult();

            // The result is Complete if the goal was dequeued and Partial if the end record has a
            // predecessor. Otherwise it is Invalid: for example, a start with no connections gives
            // Invalid with a path holding only the start.
            if (hitEnd)
                result.status = PathStatus.Complete;
            else if (bestNode != null && bestNode.prev != null)
                result.status = PathStatus.Partial;
            else
                result.status = PathStatus.Invalid;

            result.path = new List<INavNode>();
            // Walks the prev links from the end back to the start, then reverses so the path runs
            // start to end.
            for (var n = bestNode; n != null; n = n.prev) result.path.Add(n.navNode);
            result.path.Reverse();

            // Callback exceptions are logged rather than rethrown. The finally runs Clear either
            // way, so pooled records and the priority share are returned.
            try {
                if (callback != null) callback(result);
            }
            catch (Exception e) {
                Debug.LogError("Error during path callback: " + e.Message + '\n' + e.StackTrace);
            }
            finally {
                Clear();
            }

            return true;
        }

        /// <summary>
        /// thisPriority is zeroed after it is subtracted, so repeated calls subtract it only once.
        /// Each record sits in exactly one list, because DequeueBest removes it from the open set
        /// before Step adds it to the closed one.
        /// </summary>
        public void Clear() {
            if (thisPriority != 0) {
                totalActivePriority -= thisPriority;
                thisPriority = 0;
            }

            for (var i = openSet.Count - 1; i >= 0; i--) FreeNode(openSet[i]);
            for (var i = closedSet.Count - 1; i >= 0; i--) FreeNode(closedSet[i]);
            openSet.Clear();
            closedSet.Clear();
            map.Clear();

            callback = null;
            bestApprox = float.MaxValue;
            closestFound = null;
            done = true;
        }

        public bool IsDone {
            get { return done; }
        }

        object IEnumerator.Current {
            get { return null; }
        }

        /// <summary>
        /// Lets a finder run as a coroutine. MoveNext returns false only once the search has
        /// finished and been cleared.
        /// </summary>
        bool IEnumerator.MoveNext() {
            return Step();
        }

        void IEnumerator.Reset() {
            Clear();
        }
    }

    /// <summary>
    /// Finds the lowest f_score by a linear scan, and on ties the earliest index wins. It needs a
    /// non-empty open set, which Step's loop condition ensures. Setting closed here is what makes
    /// Step skip this node as a neighbor later.
    /// </summary>
    private static AStarNode DequeueBest(FastList<AStarNode> openSet) {
        var length = openSet.Count;
        var buf = openSet.Buffer;

        var bestNode = buf[0];
        var bestIndex = 0;
        for (var i = 1; i < length; i++) {
            var node = buf[i];
            if (node.f_score < bestNode.f_score) {
                bestNode = node;
                bestIndex = i;
            }
        }

        openSet.RemoveAtFast(bestIndex);
        bestNode.closed = true;
        return bestNode;
    }

    // Pool
    private static List<AStarNode> nodePool = new List<AStarNode>(500);

    // priority stuff

    private static readonly float MaxPathTime = 5f;
    private static readonly int PerFrameQuota = 200;

    public static readonly int HighPriority = 100;
    public static readonly int DefaultPriority = 30;
    public static readonly int LowPriority = 10;
    public static readonly int MinimumPriority = 1;
    private static int totalActivePriority = 0;

    /// <summary>
    /// Integer division rounds down. The floor of 2 means the lowest quota still expands one node
    /// per Step: the first decrement leaves 1, and the second leaves 0 and yields.
    /// </summary>
    private static int PrioritizedQuota(int priority) {
        return Mathf.Max(2, priority * PerFrameQuota / totalActivePriority);
    }

    /// <summary>
    /// Reuses the most recently freed record when one exists, and resets every field so no state
    /// from a previous search carries over.
    /// </summary>
    private static AStarNode NewNode(INavNode node, AStarNode prev, float f, float g, bool closed) {
        if (node == null) throw new ArgumentNullException("node");

        AStarNode item;
        if (nodePool.Count > 0) {
            item = nodePool[nodePool.Count - 1];
            nodePool.RemoveAt(nodePool.Count - 1);
        } else {
            item = new AStarNode();
        }

        item.navNode = node;
        item.prev = prev;
        item.f_score = f;
        item.g_score = g;
        item.closed = closed;

        return item;
    }

    private static void FreeNode(AStarNode n) {
        // A pooled record has a null navNode, so freeing the same record twice throws instead of
        // pooling it twice.
        if (n.navNode == null) throw new InvalidOperationException("Looks like a case of the double-frees!");

        n.navNode = null;
        n.prev = null;
        nodePool.Add(n);
    }

    private static List<FastList<AStarNode>> listPool = new List<FastList<AStarNode>>();
    private static List<Dictionary<INavNode, AStarNode>> mapPool = new List<Dictionary<INavNode, AStarNode>>();

    private static FastList<AStarNode> NewList() {
        FastList<AStarNode> result;
        if (listPool.Count > 0) {
            result = listPool[listPool.Count - 1];
            listPool.RemoveAt(listPool.Count - 1);
        } else {
            result = new FastList<AStarNode>(500);
        }

        return result;
    }

    private static void FreeList(FastList<AStarNode> c) {
        c.Clear();
        listPool.Add(c);
    }

    private static Dictionary<INavNode, AStarNode> NewMap() {
        Dictionary<INavNode, AStarNode> result;
        if (mapPool.Count > 0) {
            result = mapPool[mapPool.Count - 1];
            mapPool.RemoveAt(mapPool.Count - 1);
        } else {
            result = new Dictionary<INavNode, AStarNode>(500);
        }

        return result;
    }

    private static void FreeMap(Dictionary<INavNode, AStarNode> c) {
        c.Clear();
        mapPool.Add(c);
    }
}
