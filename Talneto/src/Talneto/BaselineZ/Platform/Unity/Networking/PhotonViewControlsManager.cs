using System;
using System.Reflection;
using Photon.Pun;
using UnityEngine;

namespace Talneto.BaselineZ.Platform.Unity.Networking
{
    /// <summary>
    /// Base of components whose state changes go through the room: SendValue has every participant
    /// call the same method of its copy of this component with the same value.
    /// </summary>
    [RequireComponent(typeof(PhotonView))]
    public class PhotonViewControlsManager : MonoBehaviour
    {
        private const BindingFlags Methods = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        private PhotonView m_photonView;

        protected PhotonView PhotonView
        {
            get
            {
                if (m_photonView == null)
                    m_photonView = GetComponent<PhotonView>();
                return m_photonView;
            }
        }

        /// <summary>
        /// Calls method, one of this component's own, with value on every participant, this one
        /// included, through the view's RPC. Buffered, the room keeps the call for participants who
        /// join later.
        /// </summary>
        public void SendValue<T>(Action<T> method, T value, bool buffered = false)
        {
            PhotonView.RPC(nameof(ReceiveValue), buffered ? RpcTarget.AllBuffered : RpcTarget.All, method.Method.Name, value);
        }

        [PunRPC]
        private void ReceiveValue(string methodName, object value)
        {
            for (var type = GetType(); type != typeof(PhotonViewControlsManager).BaseType; type = type.BaseType)
            {
                foreach (var method in type.GetMethods(Methods))
                {
                    if (method.Name == methodName && method.GetParameters().Length == 1)
                    {
                        method.Invoke(this, new[] { value });
                        return;
                    }
                }
            }
            Debug.LogError(GetType().Name + " has no method " + methodName + " taking one value.");
        }

        /// <summary>
        /// The room forgets this view's buffered calls, so no later participant replays them.
        /// </summary>
        protected virtual void OnDestroy()
        {
            PhotonNetwork.RemoveRPCs(PhotonView);
        }
    }
}
