// Stand-in for Photon PUN's Photon.Pun.PhotonNetwork: one room with one participant, this one. An RPC sent to the room comes straight back to the sender's view of that id; ownership requests are answered at once; buffered RPCs are kept for participants who would join later (none do).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Photon.Realtime;
using UnityEngine;

namespace Photon.Pun
{
    public static class PhotonNetwork
    {
        private const BindingFlags Methods = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        private static readonly Dictionary<int, PhotonView> s_Views = new Dictionary<int, PhotonView>();
        private static readonly List<object> s_CallbackTargets = new List<object>();
        private static readonly List<(int ViewId, string Method, object[] Parameters)> s_Buffered = new List<(int, string, object[])>();

        public static Player LocalPlayer { get; private set; } = new Player(true);

        public static Room CurrentRoom { get; private set; } = new Room();

        public static void AddCallbackTarget(object target)
        {
            if (!s_CallbackTargets.Contains(target))
                s_CallbackTargets.Add(target);
        }

        public static void RemoveCallbackTarget(object target)
        {
            s_CallbackTargets.Remove(target);
        }

        /// <summary>
        /// Drops the room's buffered RPCs of the view.
        /// </summary>
        public static void RemoveRPCs(PhotonView view)
        {
            s_Buffered.RemoveAll(rpc => rpc.ViewId == view.ViewID);
        }

        internal static void Register(PhotonView view)
        {
            s_Views[view.ViewID] = view;
        }

        internal static void Unregister(PhotonView view)
        {
            if (s_Views.TryGetValue(view.ViewID, out var registered) && ReferenceEquals(registered, view))
                s_Views.Remove(view.ViewID);
        }

        /// <summary>
        /// Every participant (here only this one) runs the [PunRPC] methods of that name on its view
        /// with the sender's view id; a view without an id, or an id nobody has, gets an error.
        /// </summary>
        internal static void Rpc(PhotonView sender, string methodName, RpcTarget target, object[] parameters)
        {
            if (!s_Views.TryGetValue(sender.ViewID, out var view) || view == null)
            {
                Debug.LogError("Received RPC \"" + methodName + "\" for view ID " + sender.ViewID + " but this PhotonView does not exist.");
                return;
            }
            if (target == RpcTarget.AllBuffered)
                s_Buffered.Add((view.ViewID, methodName, parameters));

            var calls = view.GetComponents<MonoBehaviour>()
                .SelectMany(behaviour => RpcMethods(behaviour.GetType(), methodName, parameters.Length).Select(m => (behaviour, m)))
                .ToList();
            if (calls.Count == 0)
                Debug.LogError("PhotonView with ID " + view.ViewID + " has no [PunRPC] method \"" + methodName + "\" taking " + parameters.Length + " parameters.");
            foreach (var (behaviour, method) in calls)
            {
                try
                {
                    method.Invoke(behaviour, parameters);
                }
                catch (TargetInvocationException e)
                {
                    ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                }
            }
        }

        /// <summary>
        /// The type's [PunRPC] methods of that name and parameter count, private ones of its base
        /// classes included, an overridden method once.
        /// </summary>
        private static IEnumerable<MethodInfo> RpcMethods(Type type, string methodName, int parameterCount)
        {
            var found = new HashSet<MethodInfo>();
            for (; type != null && type != typeof(MonoBehaviour); type = type.BaseType)
            {
                foreach (var method in type.GetMethods(Methods | BindingFlags.DeclaredOnly))
                {
                    if (method.Name == methodName && method.IsDefined(typeof(PunRPC), true) && method.GetParameters().Length == parameterCount && found.Add(method.GetBaseDefinition()))
                        yield return method;
                }
            }
        }

        /// <summary>
        /// Granted unless the room refuses: the local participant becomes the owner. The callback
        /// targets hear the answer before this returns.
        /// </summary>
        internal static void RequestOwnership(PhotonView view)
        {
            bool granted = !CurrentRoom.RefusesOwnership;
            var previousOwner = view.Owner;
            if (granted)
                view.Owner = LocalPlayer;
            foreach (var callbacks in s_CallbackTargets.OfType<IPunOwnershipCallbacks>().ToList())
            {
                if (granted)
                    callbacks.OnOwnershipTransfered(view, previousOwner);
                else
                    callbacks.OnOwnershipTransferFailed(view, LocalPlayer);
            }
        }

        /// <summary>
        /// A fresh room: no views, callback targets or buffered RPCs, ownership granted.
        /// </summary>
        internal static void Reset()
        {
            s_Views.Clear();
            s_CallbackTargets.Clear();
            s_Buffered.Clear();
            LocalPlayer = new Player(true);
            CurrentRoom = new Room();
        }
    }
}
