/*
 * Changes renderers' material property blocks by read-modify-write: each change goes into a block
 * filled from the renderer's current values, which is then written back.
 */
using System;
using UnityEngine;

namespace Talneto.BaselineZ.Geology.Unity.Services
{
    /// <summary>
    /// Changes shader values on renderers through their property blocks, keeping what is set
    /// already.
    /// </summary>
    internal static class RendererProperties
    {
        internal static void Set(Renderer renderer, Action<MaterialPropertyBlock> set)
        {
            var block = new MaterialPropertyBlock();
            // Loading the current block first keeps values set by earlier calls; a fresh block
            // written back alone would drop them.
            renderer.GetPropertyBlock(block);
            set(block);
            renderer.SetPropertyBlock(block);
        }

        internal static void Set(GameObject gameObject, bool includeChildren, Action<MaterialPropertyBlock> set)
        {
            // With children, inactive objects are included, and so is the object's own renderer;
            // without them, GetComponent may give null, which the loop skips.
            var renderers = includeChildren ? gameObject.GetComponentsInChildren<Renderer>(true) : new[] { gameObject.GetComponent<Renderer>() };
            foreach (var renderer in renderers)
            {
                if (renderer != null)
                    Set(renderer, set);
            }
        }
    }
}
