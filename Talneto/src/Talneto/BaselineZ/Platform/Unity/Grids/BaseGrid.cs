using UnityEngine;

namespace Talneto.BaselineZ.Platform.Unity.Grids
{
    /// <summary>
    /// Lays its active children out in rows of Columns cells, left to right and top down, from its
    /// own origin.
    /// </summary>
    public class BaseGrid : MonoBehaviour
    {
        public int Columns = 1;
        public Vector2 CellSize = new Vector2(0.1f, 0.1f);

        public virtual void UpdateCollection()
        {
            int index = 0;
            for (int i = 0; i < transform.childCount; i++)
            {
                var child = transform.GetChild(i);
                if (!child.gameObject.activeSelf)
                    continue;
                child.localPosition = new Vector3(index % Columns * CellSize.x, -(index / Columns) * CellSize.y, 0f);
                index++;
            }
        }
    }
}
