using Photon.Pun;
using UnityEngine;

namespace Talneto.BaselineZ.Platform.Unity.Networking
{
    /// <summary>
    /// The networked transform of an object that every participant makes for itself: its view is
    /// known to the room by an id worked out from UniqueID, so the copies of one object share it.
    /// </summary>
    [RequireComponent(typeof(PhotonView))]
    public class PhotonLocalTransform : MonoBehaviour
    {
        [SerializeField] private string m_uniqueId;

        public string UniqueID
        {
            get { return m_uniqueId; }
            set
            {
                m_uniqueId = value;
                GetComponent<PhotonView>().ViewID = ViewIdOf(value);
            }
        }

        /// <summary>
        /// FNV-1a of the id's characters, positive and never 0 (0 is no id), so every participant
        /// gets the same number without asking the room.
        /// </summary>
        private static int ViewIdOf(string uniqueId)
        {
            uint hash = 2166136261;
            foreach (char c in uniqueId)
                hash = (hash ^ c) * 16777619;
            int id = (int)(hash & 0x7FFFFFFF);
            return id == 0 ? 1 : id;
        }
    }
}
