// Stand-in for UnityEngine.Transform (Unity 4): position, rotation and scale stored local to the
// parent, world values computed along the parent chain; a real child list with Find by '/' path.
// Find on a path that has no child creates a blank placeholder child (scenes are not written here).
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Parent-relative pose with world values composed up the parent chain; reparenting keeps the
    /// world pose.
    /// </summary>
    public sealed class Transform : Component, IEnumerable
    {
        internal readonly List<Transform> m_Children = new List<Transform>();
        Transform m_Parent;

        public Vector3 localPosition { get; set; }
        public Quaternion localRotation { get; set; }
        public Vector3 localScale { get; set; }

        internal Transform()
        {
            localRotation = Quaternion.identity;
            localScale = Vector3.one;
        }

        public Transform parent
        {
            get { return m_Parent; }
            set
            {
                // keeps the world position, rotation and scale, as Unity does
                Vector3 pos = position;
                Quaternion rot = rotation;
                Vector3 scale = lossyScale;
                SetParentRaw(value);
                position = pos;
                rotation = rot;
                Vector3 ps = m_Parent != null ? m_Parent.lossyScale : Vector3.one;
                localScale = new Vector3(Div(scale.x, ps.x), Div(scale.y, ps.y), Div(scale.z, ps.z));
                Lifecycle.SyncTree(gameObject);
            }
        }

        static float Div(float a, float b) { return b != 0f ? a / b : a; }

        internal void SetParentRaw(Transform value)
        {
            if (m_Parent != null) m_Parent.m_Children.Remove(this);
            m_Parent = value;
            if (m_Parent != null) m_Parent.m_Children.Add(this);
        }

        public int childCount { get { return m_Children.Count; } }

        public Transform GetChild(int index) { return m_Children[index]; }

        public Transform Find(string name)
        {
            Transform t = this;
            foreach (string part in name.Split('/'))
            {
                Transform next = null;
                foreach (Transform child in t.m_Children)
                {
                    if (child.name == part) { next = child; break; }
                }
                // Unity's Find returns null for a name it can't find; this stub adds a blank child
                // with that name instead, so Find never gives null.
                if (next == null) next = new GameObject(part, t, true).transform;
                t = next;
            }
            return t;
        }

        public IEnumerator GetEnumerator() { return m_Children.ToArray().GetEnumerator(); }

        public Vector3 position
        {
            get { return m_Parent == null ? localPosition : m_Parent.TransformPoint(localPosition); }
            set { localPosition = m_Parent == null ? value : m_Parent.InverseTransformPoint(value); }
        }

        public Quaternion rotation
        {
            get { return m_Parent == null ? localRotation : m_Parent.rotation * localRotation; }
            set { localRotation = m_Parent == null ? value : Quaternion.Inverse(m_Parent.rotation) * value; }
        }

        public Vector3 lossyScale
        {
            // Multiplies scales component by component and ignores rotation, so it can differ from
            // Unity's under a rotated, non-uniformly scaled parent.
            get { return m_Parent == null ? localScale : Vector3.Scale(m_Parent.lossyScale, localScale); }
        }

        public Vector3 eulerAngles
        {
            get { return rotation.eulerAngles; }
            set { rotation = Quaternion.Euler(value); }
        }

        public Vector3 localEulerAngles
        {
            get { return localRotation.eulerAngles; }
            set { localRotation = Quaternion.Euler(value); }
        }

        public Vector3 TransformPoint(Vector3 p)
        {
            Vector3 inParent = localPosition + localRotation * Vector3.Scale(localScale, p);
            return m_Parent == null ? inParent : m_Parent.TransformPoint(inParent);
        }

        public Vector3 InverseTransformPoint(Vector3 p)
        {
            Vector3 inParent = m_Parent == null ? p : m_Parent.InverseTransformPoint(p);
            Vector3 v = Quaternion.Inverse(localRotation) * (inParent - localPosition);
            return new Vector3(Div(v.x, localScale.x), Div(v.y, localScale.y), Div(v.z, localScale.z));
        }
    }
}
