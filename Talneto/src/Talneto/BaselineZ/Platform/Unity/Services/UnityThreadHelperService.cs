using System;
using System.Collections.Generic;
using UnityEngine;

namespace Talneto.BaselineZ.Platform.Unity.Services
{
    /// <summary>
    /// Runs actions on the main thread, in its Update, once a given amount of frame time has
    /// passed. Reached through Singleton&lt;UnityThreadHelperService&gt;.Instance.
    /// </summary>
    public class UnityThreadHelperService : MonoBehaviour
    {
        private readonly List<KeyValuePair<float, Action>> m_pending = new List<KeyValuePair<float, Action>>();

        /// <summary>
        /// The action runs in the first Update whose Time.time is at least
        /// seconds past Time.time now; actions due in the same frame run in the order given.
        /// </summary>
        public void InvokeAfterTime(float seconds, Action action)
        {
            m_pending.Add(new KeyValuePair<float, Action>(Time.time + seconds, action));
        }

        private void Update()
        {
            var due = new List<Action>();
            foreach (var pending in m_pending)
            {
                if (pending.Key <= Time.time)
                {
                    due.Add(pending.Value);
                }
            }
            m_pending.RemoveAll(pending => pending.Key <= Time.time);

            foreach (var action in due)
            {
                action();
            }
        }
    }
}
