using System.Collections.Generic;
using UnityEngine;

namespace Talneto.BaselineZ.Geology.MRTK
{
    /// <summary>
    /// A clipping box that belongs to one viewed object and cuts the renderers added to it.
    /// </summary>
    public class ClippingBoxPerObject : MonoBehaviour
    {
        private readonly List<Renderer> m_renderers = new List<Renderer>();

        /// <summary>
        /// A renderer already added is not added twice.
        /// </summary>
        public void AddRenderer(Renderer renderer)
        {
            if (!m_renderers.Contains(renderer))
                m_renderers.Add(renderer);
        }
    }
}
