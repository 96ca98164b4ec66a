// Stand-in for the Unity engine's UnityEngine.Mesh, MeshFilter, Renderer and MeshRenderer: mesh vertices, triangles and uvs kept as set (copies in and out, as in Unity), normals from RecalculateNormals, the filter's mesh and the renderer's enabled.
using System;

namespace UnityEngine
{
    public sealed class Mesh : Object
    {
        private Vector3[] m_Vertices = new Vector3[0];
        private int[] m_Triangles = new int[0];
        private Vector2[] m_Uv = new Vector2[0];
        private Vector3[] m_Normals = new Vector3[0];

        public Vector3[] vertices
        {
            get { return (Vector3[])m_Vertices.Clone(); }
            set { m_Vertices = (Vector3[])(value ?? new Vector3[0]).Clone(); }
        }

        public int[] triangles
        {
            get { return (int[])m_Triangles.Clone(); }
            set { m_Triangles = (int[])(value ?? new int[0]).Clone(); }
        }

        public Vector2[] uv
        {
            get { return (Vector2[])m_Uv.Clone(); }
            set { m_Uv = (Vector2[])(value ?? new Vector2[0]).Clone(); }
        }

        public Vector3[] normals
        {
            get { return (Vector3[])m_Normals.Clone(); }
        }

        /// <summary>
        /// Each vertex gets the normalized sum of the normals of the triangles that use it; a
        /// triangle's normal is Cross(b - a, c - a), so clockwise faces point at the viewer.
        /// </summary>
        public void RecalculateNormals()
        {
            var sums = new Vector3[m_Vertices.Length];
            for (int i = 0; i + 2 < m_Triangles.Length; i += 3)
            {
                int a = m_Triangles[i], b = m_Triangles[i + 1], c = m_Triangles[i + 2];
                var normal = Vector3.Cross(m_Vertices[b] - m_Vertices[a], m_Vertices[c] - m_Vertices[a]);
                sums[a] += normal;
                sums[b] += normal;
                sums[c] += normal;
            }
            m_Normals = Array.ConvertAll(sums, sum => sum.normalized);
        }
    }

    public class MeshFilter : Component
    {
        [SerializeField] private Mesh m_Mesh;

        public Mesh mesh
        {
            get { return m_Mesh; }
            set { m_Mesh = value; }
        }
    }

    public class Renderer : Component
    {
        [SerializeField] private bool m_Enabled = true;

        public bool enabled
        {
            get { return m_Enabled; }
            set { m_Enabled = value; }
        }

        private readonly MaterialPropertyBlock m_Properties = new MaterialPropertyBlock();

        /// <summary>
        /// Copies the renderer's property values into dest, replacing what dest held.
        /// </summary>
        public void GetPropertyBlock(MaterialPropertyBlock dest)
        {
            dest.CopyFrom(m_Properties);
        }

        /// <summary>
        /// The renderer keeps a copy of the block's values.
        /// </summary>
        public void SetPropertyBlock(MaterialPropertyBlock properties)
        {
            m_Properties.CopyFrom(properties);
        }
    }

    public class MeshRenderer : Renderer
    {
    }
}
