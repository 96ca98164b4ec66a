// Stand-in for the Unity engine's UnityEngine.Transform: the parent/child hierarchy and local and world position, rotation and scale.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        private Transform m_Parent;
        private readonly List<Transform> m_Children = new List<Transform>();
        private Vector3 m_LocalPosition;
        private Quaternion m_LocalRotation = Quaternion.identity;
        private Vector3 m_LocalScale = Vector3.one;

        internal Transform()
        {
        }

        public Transform parent
        {
            get { return m_Parent; }
        }

        internal Transform root
        {
            get
            {
                var transform = this;
                while (!(transform.m_Parent is null))
                    transform = transform.m_Parent;
                return transform;
            }
        }

        internal IReadOnlyList<Transform> Children
        {
            get { return m_Children.ToArray(); }
        }

        public int childCount
        {
            get { return m_Children.Count; }
        }

        /// <summary>
        /// Children in the order they were parented here.
        /// </summary>
        public Transform GetChild(int index)
        {
            return m_Children[index];
        }

        public Vector3 localPosition
        {
            get { return m_LocalPosition; }
            set { m_LocalPosition = value; }
        }

        public Quaternion localRotation
        {
            get { return m_LocalRotation; }
            set { m_LocalRotation = value; }
        }

        public Vector3 localScale
        {
            get { return m_LocalScale; }
            set { m_LocalScale = value; }
        }

        public Vector3 position
        {
            get { return m_Parent is null ? m_LocalPosition : m_Parent.TransformPoint(m_LocalPosition); }
            set { m_LocalPosition = m_Parent is null ? value : m_Parent.InverseTransformPoint(value); }
        }

        public Quaternion rotation
        {
            get { return m_Parent is null ? m_LocalRotation : m_Parent.rotation * m_LocalRotation; }
            set { m_LocalRotation = m_Parent is null ? value : Quaternion.Inverse(m_Parent.rotation) * value; }
        }

        /// <summary>
        /// The world rotation in degrees, each angle in [0, 360).
        /// </summary>
        public Vector3 eulerAngles
        {
            get { return rotation.eulerAngles; }
            set { rotation = Quaternion.Euler(value); }
        }

        internal Vector3 lossyScale
        {
            get { return m_Parent is null ? m_LocalScale : Vector3.Scale(m_Parent.lossyScale, m_LocalScale); }
        }

        internal Vector3 TransformPoint(Vector3 point)
        {
            var inParent = m_LocalPosition + m_LocalRotation * Vector3.Scale(m_LocalScale, point);
            return m_Parent is null ? inParent : m_Parent.TransformPoint(inParent);
        }

        internal Vector3 InverseTransformPoint(Vector3 point)
        {
            var inParent = m_Parent is null ? point : m_Parent.InverseTransformPoint(point);
            return Vector3.Scale(Vector3.Reciprocal(m_LocalScale), Quaternion.Inverse(m_LocalRotation) * (inParent - m_LocalPosition));
        }

        public void SetParent(Transform parent)
        {
            SetParent(parent, true);
        }

        /// <summary>
        /// With worldPositionStays the world position, rotation and scale are kept; otherwise the
        /// local ones.
        /// </summary>
        public void SetParent(Transform parent, bool worldPositionStays)
        {
            SetParentInternal(parent, worldPositionStays);
            Engine.Changed(gameObject);
        }

        internal void SetParentInternal(Transform parent, bool worldPositionStays)
        {
            var worldPosition = position;
            var worldRotation = rotation;
            var worldScale = lossyScale;
            bool inScene = Engine.IsInScene(gameObject);

            if (m_Parent is null)
                Engine.RemoveRoot(gameObject);
            else
                DetachFromParent();
            if (parent is null)
            {
                if (inScene)
                    Engine.AddRoot(gameObject);
            }
            else
            {
                m_Parent = parent;
                parent.m_Children.Add(this);
            }

            if (worldPositionStays)
            {
                position = worldPosition;
                rotation = worldRotation;
                m_LocalScale = m_Parent is null ? worldScale : Vector3.Scale(worldScale, Vector3.Reciprocal(m_Parent.lossyScale));
            }
        }

        internal void DetachFromParent()
        {
            m_Parent.m_Children.Remove(this);
            m_Parent = null;
        }

        internal void CopyLocal(Transform source)
        {
            m_LocalPosition = source.m_LocalPosition;
            m_LocalRotation = source.m_LocalRotation;
            m_LocalScale = source.m_LocalScale;
        }
    }
}
