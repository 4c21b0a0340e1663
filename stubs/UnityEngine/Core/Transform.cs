// Stand-in for the engine's Transform (UnityEngine): hierarchy and local/world TRS maths.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        internal Transform m_Parent;
        internal readonly List<Transform> m_Children = new List<Transform>();
        internal Vector3 m_LocalPosition = Vector3.zero;
        internal Quaternion m_LocalRotation = Quaternion.identity;
        internal Vector3 m_LocalScale = Vector3.one;

        public bool hasChanged { get; set; }

        public Transform parent
        {
            get { return this.m_Parent; }
            set { this.SetParent(value, true); }
        }

        public Transform root
        {
            get
            {
                Transform t = this;
                while ((object)t.m_Parent != null)
                {
                    t = t.m_Parent;
                }
                return t;
            }
        }

        public int childCount
        {
            get { return this.m_Children.Count; }
        }

        public Vector3 localPosition
        {
            get { return this.m_LocalPosition; }
            set
            {
                this.m_LocalPosition = value;
                this.MarkChanged();
            }
        }

        public Quaternion localRotation
        {
            get { return this.m_LocalRotation; }
            set
            {
                this.m_LocalRotation = Quaternion.Normalize(value);
                this.MarkChanged();
            }
        }

        public Vector3 localScale
        {
            get { return this.m_LocalScale; }
            set
            {
                this.m_LocalScale = value;
                this.MarkChanged();
            }
        }

        public Vector3 localEulerAngles
        {
            get { return this.m_LocalRotation.eulerAngles; }
            set { this.localRotation = Quaternion.Euler(value); }
        }

        public Vector3 position
        {
            get
            {
                if ((object)this.m_Parent == null)
                {
                    return this.m_LocalPosition;
                }
                return this.m_Parent.localToWorldMatrix.MultiplyPoint3x4(this.m_LocalPosition);
            }
            set
            {
                if ((object)this.m_Parent == null)
                {
                    this.localPosition = value;
                }
                else
                {
                    this.localPosition = this.m_Parent.worldToLocalMatrix.MultiplyPoint3x4(value);
                }
            }
        }

        public Quaternion rotation
        {
            get
            {
                Quaternion q = this.m_LocalRotation;
                for (Transform p = this.m_Parent; (object)p != null; p = p.m_Parent)
                {
                    q = p.m_LocalRotation * q;
                }
                return q;
            }
            set
            {
                if ((object)this.m_Parent == null)
                {
                    this.localRotation = value;
                }
                else
                {
                    this.localRotation = Quaternion.Inverse(this.m_Parent.rotation) * value;
                }
            }
        }

        public Vector3 eulerAngles
        {
            get { return this.rotation.eulerAngles; }
            set { this.rotation = Quaternion.Euler(value); }
        }

        /// <summary>
        /// This multiplies scales axis by axis and ignores the rotations between levels, while the
        /// engine derives lossy scale from the world matrix. Under a non-uniformly scaled parent
        /// with a rotated child, the two can differ. For example, with parent scale (2,1,1) and a
        /// child rotated 90 degrees about z, this gives (2,1,1) where the engine gives about
        /// (1,2,1).
        /// </summary>
        public Vector3 lossyScale
        {
            get
            {
                Vector3 s = this.m_LocalScale;
                for (Transform p = this.m_Parent; (object)p != null; p = p.m_Parent)
                {
                    s = Vector3.Scale(p.m_LocalScale, s);
                }
                return s;
            }
        }

        public Vector3 forward
        {
            get { return this.rotation * Vector3.forward; }
            set { this.rotation = Quaternion.LookRotation(value); }
        }

        public Vector3 right
        {
            get { return this.rotation * Vector3.right; }
            set { this.rotation = Quaternion.FromToRotation(Vector3.right, value); }
        }

        public Vector3 up
        {
            get { return this.rotation * Vector3.up; }
            set { this.rotation = Quaternion.FromToRotation(Vector3.up, value); }
        }

        public Matrix4x4 localToWorldMatrix
        {
            get
            {
                Matrix4x4 m = Matrix4x4.TRS(this.m_LocalPosition, this.m_LocalRotation, this.m_LocalScale);
                for (Transform p = this.m_Parent; (object)p != null; p = p.m_Parent)
                {
                    m = Matrix4x4.TRS(p.m_LocalPosition, p.m_LocalRotation, p.m_LocalScale) * m;
                }
                return m;
            }
        }

        public Matrix4x4 worldToLocalMatrix
        {
            get { return this.localToWorldMatrix.inverse; }
        }

        private void MarkChanged()
        {
            this.hasChanged = true;
            for (int i = 0; i < this.m_Children.Count; i++)
            {
                this.m_Children[i].MarkChanged();
            }
        }

        public void SetPositionAndRotation(Vector3 position, Quaternion rotation)
        {
            this.position = position;
            this.rotation = rotation;
        }

        public void SetParent(Transform p)
        {
            this.SetParent(p, true);
        }

        public void SetParent(Transform parent, bool worldPositionStays)
        {
            if (this.m_Destroyed)
            {
                return;
            }
            if ((object)parent != null && parent.m_Destroyed)
            {
                parent = null;
            }
            if ((object)parent == (object)this.m_Parent)
            {
                return;
            }
            for (Transform p = parent; (object)p != null; p = p.m_Parent)
            {
                if ((object)p == this)
                {
                    Debug.LogError("Cannot make a Transform a child of itself or of one of its children.");
                    return;
                }
            }
            Vector3 worldPos = this.position;
            Quaternion worldRot = this.rotation;
            Vector3 worldScale = this.lossyScale;
            int sceneHandle = this.m_GameObject.scene.handle;
            if ((object)this.m_Parent != null)
            {
                this.m_Parent.m_Children.Remove(this);
            }
            this.m_Parent = parent;
            if ((object)parent != null)
            {
                parent.m_Children.Add(this);
            }
            else
            {
                this.m_GameObject.m_SceneHandle = sceneHandle;
            }
            if (worldPositionStays)
            {
                this.position = worldPos;
                this.rotation = worldRot;
                Vector3 parentScale = (object)parent != null ? parent.lossyScale : Vector3.one;
                this.m_LocalScale = new Vector3(
                    parentScale.x != 0f ? worldScale.x / parentScale.x : worldScale.x,
                    parentScale.y != 0f ? worldScale.y / parentScale.y : worldScale.y,
                    parentScale.z != 0f ? worldScale.z / parentScale.z : worldScale.z);
            }
            this.MarkChanged();
            this.m_GameObject.UpdateActiveState();
        }

        /// Moves this transform's place in the hierarchy over to a replacement (used when a RectTransform replaces it).
        internal void ReplaceWith(Transform replacement)
        {
            replacement.m_Parent = this.m_Parent;
            replacement.m_LocalPosition = this.m_LocalPosition;
            replacement.m_LocalRotation = this.m_LocalRotation;
            replacement.m_LocalScale = this.m_LocalScale;
            if ((object)this.m_Parent != null)
            {
                int index = this.m_Parent.m_Children.IndexOf(this);
                this.m_Parent.m_Children[index] = replacement;
            }
            foreach (Transform child in this.m_Children)
            {
                child.m_Parent = replacement;
                replacement.m_Children.Add(child);
            }
            this.m_Children.Clear();
            this.m_Parent = null;
        }

        public Transform GetChild(int index)
        {
            if (index < 0 || index >= this.m_Children.Count)
            {
                throw new UnityException("Transform child out of bounds");
            }
            return this.m_Children[index];
        }

        public int GetSiblingIndex()
        {
            return (object)this.m_Parent != null ? this.m_Parent.m_Children.IndexOf(this) : this.RootSiblings().IndexOf(this);
        }

        private List<Transform> RootSiblings()
        {
            List<Transform> roots = new List<Transform>();
            foreach (GameObject go in StandIn.Engine.AllGameObjects())
            {
                if ((object)go.m_Transform.m_Parent == null)
                {
                    roots.Add(go.m_Transform);
                }
            }
            return roots;
        }

        /// <summary>
        /// A transform with no parent is left where it is, while the engine reorders root objects
        /// within their scene.
        /// </summary>
        public void SetSiblingIndex(int index)
        {
            if ((object)this.m_Parent == null)
            {
                return;
            }
            List<Transform> siblings = this.m_Parent.m_Children;
            siblings.Remove(this);
            index = Mathf.Clamp(index, 0, siblings.Count);
            siblings.Insert(index, this);
        }

        public void SetAsFirstSibling()
        {
            this.SetSiblingIndex(0);
        }

        /// <summary>
        /// Root transforms are likewise left unchanged here, unlike the engine, which moves them to
        /// the end of the scene's root list.
        /// </summary>
        public void SetAsLastSibling()
        {
            if ((object)this.m_Parent != null)
            {
                this.SetSiblingIndex(this.m_Parent.m_Children.Count);
            }
        }

        public void DetachChildren()
        {
            Transform[] children = this.m_Children.ToArray();
            foreach (Transform child in children)
            {
                child.SetParent(null, true);
            }
        }

        public Transform Find(string n)
        {
            if (n == null)
            {
                throw new ArgumentNullException("name");
            }
            string[] parts = n.Split('/');
            Transform current = this;
            foreach (string part in parts)
            {
                if (part.Length == 0)
                {
                    continue;
                }
                Transform next = null;
                if (part == "..")
                {
                    next = current.m_Parent;
                }
                else
                {
                    for (int i = 0; i < current.m_Children.Count; i++)
                    {
                        if (current.m_Children[i].name == part)
                        {
                            next = current.m_Children[i];
                            break;
                        }
                    }
                }
                if ((object)next == null)
                {
                    return null;
                }
                current = next;
            }
            return current;
        }

        public Transform FindChild(string n)
        {
            return this.Find(n);
        }

        public bool IsChildOf(Transform parent)
        {
            for (Transform t = this; (object)t != null; t = t.m_Parent)
            {
                if ((object)t == (object)parent)
                {
                    return true;
                }
            }
            return false;
        }

        public Vector3 TransformPoint(Vector3 position)
        {
            return this.localToWorldMatrix.MultiplyPoint3x4(position);
        }

        public Vector3 TransformPoint(float x, float y, float z)
        {
            return this.TransformPoint(new Vector3(x, y, z));
        }

        public Vector3 InverseTransformPoint(Vector3 position)
        {
            return this.worldToLocalMatrix.MultiplyPoint3x4(position);
        }

        public Vector3 InverseTransformPoint(float x, float y, float z)
        {
            return this.InverseTransformPoint(new Vector3(x, y, z));
        }

        public Vector3 TransformDirection(Vector3 direction)
        {
            return this.rotation * direction;
        }

        public Vector3 TransformDirection(float x, float y, float z)
        {
            return this.TransformDirection(new Vector3(x, y, z));
        }

        public Vector3 InverseTransformDirection(Vector3 direction)
        {
            return Quaternion.Inverse(this.rotation) * direction;
        }

        public Vector3 InverseTransformDirection(float x, float y, float z)
        {
            return this.InverseTransformDirection(new Vector3(x, y, z));
        }

        public Vector3 TransformVector(Vector3 vector)
        {
            return this.localToWorldMatrix.MultiplyVector(vector);
        }

        public Vector3 InverseTransformVector(Vector3 vector)
        {
            return this.worldToLocalMatrix.MultiplyVector(vector);
        }

        public void Translate(Vector3 translation)
        {
            this.Translate(translation, Space.Self);
        }

        public void Translate(Vector3 translation, Space relativeTo)
        {
            if (relativeTo == Space.World)
            {
                this.position += translation;
            }
            else
            {
                this.position += this.TransformDirection(translation);
            }
        }

        public void Translate(float x, float y, float z)
        {
            this.Translate(new Vector3(x, y, z), Space.Self);
        }

        public void Translate(float x, float y, float z, Space relativeTo)
        {
            this.Translate(new Vector3(x, y, z), relativeTo);
        }

        public void Translate(Vector3 translation, Transform relativeTo)
        {
            if ((object)relativeTo != null)
            {
                this.position += relativeTo.TransformDirection(translation);
            }
            else
            {
                this.position += translation;
            }
        }

        public void Rotate(Vector3 eulers)
        {
            this.Rotate(eulers, Space.Self);
        }

        public void Rotate(Vector3 eulers, Space relativeTo)
        {
            Quaternion q = Quaternion.Euler(eulers.x, eulers.y, eulers.z);
            if (relativeTo == Space.Self)
            {
                this.localRotation = this.m_LocalRotation * q;
            }
            else
            {
                this.rotation = q * this.rotation;
            }
        }

        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            this.Rotate(new Vector3(xAngle, yAngle, zAngle), Space.Self);
        }

        public void Rotate(float xAngle, float yAngle, float zAngle, Space relativeTo)
        {
            this.Rotate(new Vector3(xAngle, yAngle, zAngle), relativeTo);
        }

        public void Rotate(Vector3 axis, float angle)
        {
            this.Rotate(axis, angle, Space.Self);
        }

        public void Rotate(Vector3 axis, float angle, Space relativeTo)
        {
            if (relativeTo == Space.Self)
            {
                this.localRotation = this.m_LocalRotation * Quaternion.AngleAxis(angle, axis);
            }
            else
            {
                this.rotation = Quaternion.AngleAxis(angle, axis) * this.rotation;
            }
        }

        public void RotateAround(Vector3 point, Vector3 axis, float angle)
        {
            Quaternion q = Quaternion.AngleAxis(angle, axis);
            this.position = point + q * (this.position - point);
            this.rotation = q * this.rotation;
        }

        public void LookAt(Transform target)
        {
            this.LookAt(target.position, Vector3.up);
        }

        public void LookAt(Transform target, Vector3 worldUp)
        {
            this.LookAt(target.position, worldUp);
        }

        public void LookAt(Vector3 worldPosition)
        {
            this.LookAt(worldPosition, Vector3.up);
        }

        public void LookAt(Vector3 worldPosition, Vector3 worldUp)
        {
            Vector3 dir = worldPosition - this.position;
            if (dir.sqrMagnitude > 1E-12f)
            {
                this.rotation = Quaternion.LookRotation(dir, worldUp);
            }
        }

        public IEnumerator GetEnumerator()
        {
            return this.m_Children.ToArray().GetEnumerator();
        }

        internal override void DestroyNow()
        {
            Debug.LogError("Destroying the transform component is not allowed.");
        }
    }
}
