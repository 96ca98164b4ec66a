// Stand-in for Photon PUN's Photon.Pun.PhotonView, RpcTarget, PunRPC, ViewSynchronization and IPunOwnershipCallbacks: a networked object known to the room by its view id, with its owner, its synchronization setting, RPCs and ownership requests.
using Photon.Realtime;
using UnityEngine;

namespace Photon.Pun
{
    public class PhotonView : MonoBehaviour
    {
        [SerializeField] private int m_ViewId;
        [SerializeField] private ViewSynchronization m_Synchronization = ViewSynchronization.UnreliableOnChange;

        /// <summary>
        /// Setting a non-zero id makes the view known to the room under it.
        /// </summary>
        public int ViewID
        {
            get { return m_ViewId; }
            set
            {
                PhotonNetwork.Unregister(this);
                m_ViewId = value;
                if (value != 0)
                    PhotonNetwork.Register(this);
            }
        }

        /// <summary>
        /// Null while the room holds the view.
        /// </summary>
        public Player Owner { get; internal set; }

        public bool IsMine
        {
            get { return Owner != null && Owner.IsLocal; }
        }

        public ViewSynchronization Synchronization
        {
            get { return m_Synchronization; }
            set { m_Synchronization = value; }
        }

        public void RequestOwnership()
        {
            PhotonNetwork.RequestOwnership(this);
        }

        public void RPC(string methodName, RpcTarget target, params object[] parameters)
        {
            PhotonNetwork.Rpc(this, methodName, target, parameters ?? new object[] { null });
        }

        private void OnDestroy()
        {
            PhotonNetwork.Unregister(this);
        }
    }

    public enum RpcTarget
    {
        All,
        AllBuffered
    }

    public enum ViewSynchronization
    {
        Off,
        UnreliableOnChange
    }

    [System.AttributeUsage(System.AttributeTargets.Method)]
    public sealed class PunRPC : System.Attribute
    {
    }

    public interface IPunOwnershipCallbacks
    {
        void OnOwnershipTransfered(PhotonView targetView, Player previousOwner);

        void OnOwnershipTransferFailed(PhotonView targetView, Player senderOfFailedRequest);
    }
}
