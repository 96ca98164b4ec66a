using System.Collections.Generic;
using System.Threading.Tasks;
using Photon.Pun;
using Photon.Realtime;
using UnityEngine;

namespace Talneto.BaselineZ.Platform.Unity.Networking
{
    /// <summary>
    /// The app's one way to the room for whole objects: whether an object's transform is
    /// synchronized, and asking for ownership of it.
    /// </summary>
    public class GenericNetworkManager : IPunOwnershipCallbacks
    {
        private static GenericNetworkManager s_instance;

        private readonly Dictionary<PhotonView, TaskCompletionSource<bool>> m_ownershipRequests = new Dictionary<PhotonView, TaskCompletionSource<bool>>(ReferenceEqualityComparer.Instance);

        public static GenericNetworkManager Instance
        {
            get { return s_instance ?? (s_instance = new GenericNetworkManager()); }
        }

        /// <summary>
        /// Switches whether the object's view sends its state to the other participants; off, each
        /// participant places its copy itself.
        /// </summary>
        public Task SetObjectSync(GameObject target, bool sync)
        {
            target.GetComponent<PhotonView>().Synchronization = sync ? ViewSynchronization.UnreliableOnChange : ViewSynchronization.Off;
            return Task.CompletedTask;
        }

        /// <summary>
        /// True once the room makes this participant the object's owner, false if it refuses. A
        /// request made while one for the same object is waiting shares its answer.
        /// </summary>
        public Task<bool> RequestOwnership(GameObject target)
        {
            var view = target.GetComponent<PhotonView>();
            if (m_ownershipRequests.TryGetValue(view, out var waiting))
                return waiting.Task;
            var answer = new TaskCompletionSource<bool>();
            m_ownershipRequests[view] = answer;
            PhotonNetwork.AddCallbackTarget(this);
            view.RequestOwnership();
            return answer.Task;
        }

        private void Answer(PhotonView view, bool owned)
        {
            if (!m_ownershipRequests.Remove(view, out var answer))
                return;
            if (m_ownershipRequests.Count == 0)
                PhotonNetwork.RemoveCallbackTarget(this);
            answer.SetResult(owned);
        }

        void IPunOwnershipCallbacks.OnOwnershipTransfered(PhotonView targetView, Player previousOwner)
        {
            Answer(targetView, targetView.IsMine);
        }

        void IPunOwnershipCallbacks.OnOwnershipTransferFailed(PhotonView targetView, Player senderOfFailedRequest)
        {
            Answer(targetView, false);
        }
    }
}
