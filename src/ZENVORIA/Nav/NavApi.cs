/*
 * Holds the shared nav data types: a graph hit result, a weighted connection, a portal edge with a
 * midpoint, and NavPath, a point list tagged with a PathStatus. NavPath's mutators treat status
 * differently: Add marks the path Partial, SetPoints takes the status as an argument, AddRange
 * leaves it alone, and Clear marks it Invalid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ZENVORIA.Collections.Generic;
using ZENVORIA.Data;
using ZENVORIA.Math;
using UnityEngine;

namespace ZENVORIA.Nav {
    public struct NavGraphHit {
        public Vector3 position;
        public INavNode node;
        public Vector3 normal;
        public float distance;
        public int mask;
        public bool hit;

        public NavGraphHit(Vector3 hitPos, Vector3 hitNormal, int hitMask, float hitDistance, INavNode hitNode, bool hitHit) {
            position = hitPos;
            normal = hitNormal;
            node = hitNode;
            distance = hitDistance;
            mask = hitMask;
            hit = hitHit;
        }
    }

    public class Connection<TNode> {
        public TNode node;
        public float cost;
    }

    [Serializable]
    public struct PortalEdge {
        public NvInt3 left, right;

        public PortalEdge(NvInt3 left, NvInt3 right) {
            this.left = left;
            this.right = right;
        }

        public NvInt3 mid {
            // Returns the point halfway between the left and right ends of the edge.
            get { return (left + right) * 0.5f; }
        }
    }

    public class NavPath {
        private PathStatus status;
        private FastList<Vector3> path = new FastList<Vector3>();

        public NavPath() {
        }

        public PathStatus Status {
            get { return status; }
            set { status = value; }
        }

        /// <summary>
        /// True for any status except Invalid, so Partial paths also count as valid.
        /// </summary>
        public bool IsValid {
            get { return status != PathStatus.Invalid; }
        }

        public int Length {
            get { return path.Count; }
        }

        public Vector3 this[int index] {
            get { return path[index]; }
        }

        public IList<Vector3> Points {
            get { return path; }
        }

        public Vector3 LastPoint {
            // An empty path yields Vector3.zero rather than throwing.
            get { return path.Count > 0 ? path[path.Count - 1] : Vector3.zero; }
        }

        public void Add(Vector3 pos) {
            path.Add(pos);
            // Appending a point sets the status to Partial, even on a path that was Complete.
            status = PathStatus.Partial;
        }

        public void AddRange(IEnumerable<Vector3> points) {
            // Unlike Add, this leaves the status unchanged.
            path.AddRange(points);
        }

        public void SetPoints(PathStatus newStatus, params Vector3[] points) {
            path.Clear();
            path.AddRange(points);
            status = newStatus;
        }

        public void SetPoints(PathStatus newStatus, IEnumerable<Vector3> points) {
            path.Clear();
            path.AddRange(points);
            status = newStatus;
        }

        public void Reverse() {
            path.Reverse();
        }

        public void Clear() {
            path.Clear();
            status = PathStatus.Invalid;
        }

        public void DrawGizmos(Vector3 startPos, int startIndex) {
            // Draws from startPos through the points at startIndex up to the end, with a larger
            // sphere on the final point (0.25 against 0.05). A startIndex past the end draws
            // nothing.
            if (status == PathStatus.Invalid) return;

            Gizmos.color = new Color(1.0f, 1.0f, 0.0f, 0.3f);

            var endIndex = path.Count - 1;
            var prev = startPos;
            for (var i = startIndex; i <= endIndex; i++) {
                Gizmos.DrawWireSphere(path[i], i == endIndex ? 0.25f : 0.05f);
                Gizmos.DrawLine(prev, path[i]);
                prev = path[i];
            }
        }
    }
}
