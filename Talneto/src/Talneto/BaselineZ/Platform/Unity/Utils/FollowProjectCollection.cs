using UnityEngine;

namespace Talneto.BaselineZ.Platform.Unity.Utils
{
    /// <summary>
    /// Ties an object to a point of the project's 3D collection: ObjectConnection marks the point,
    /// beside the object under its parent, and while IsParented the object sits on it after every
    /// frame, so it moves with the collection. Free, the object stays where it is put.
    /// </summary>
    public class FollowProjectCollection : MonoBehaviour
    {
        public GameObject ObjectConnection { get; private set; }

        public bool IsParented { get; set; } = true;

        /// <summary>
        /// Call once, after the object is under the collection: connectionPosition is in the
        /// collection's space.
        /// </summary>
        public void Init(Vector3 connectionPosition)
        {
            ObjectConnection = new GameObject(name + " Connection");
            ObjectConnection.transform.SetParent(transform.parent, false);
            ObjectConnection.transform.localPosition = connectionPosition;
        }

        private void LateUpdate()
        {
            if (IsParented && ObjectConnection != null)
                transform.position = ObjectConnection.transform.position;
        }

        private void OnDestroy()
        {
            Destroy(ObjectConnection);
        }
    }
}
