using System.Collections.Generic;
using UnityEngine;

namespace Talneto.BaselineZPlatform.Systems.Utilities.Collections
{
    /// <summary>
    /// Lays out its active children in one row along x, CellWidth apart and centred on itself.
    /// </summary>
    public class BaselineZGridObjectCollection : MonoBehaviour
    {
        public float CellWidth = 0.025f;

        /// <summary>
        /// Inactive children keep their place and take no cell.
        /// </summary>
        public void UpdateCollection()
        {
            var children = new List<Transform>();
            for (int i = 0; i < transform.childCount; i++)
            {
                if (transform.GetChild(i).gameObject.activeSelf)
                    children.Add(transform.GetChild(i));
            }
            var left = -(children.Count - 1) * CellWidth / 2;
            for (int i = 0; i < children.Count; i++)
            {
                var position = children[i].localPosition;
                children[i].localPosition = new Vector3(left + i * CellWidth, position.y, position.z);
            }
        }
    }
}
