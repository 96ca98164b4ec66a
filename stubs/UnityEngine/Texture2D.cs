// Stand-in for the Unity engine's UnityEngine.Texture2D, TextureFormat, TextureWrapMode and FilterMode: a texture keeping its pixels, wrap and filter modes.
using System;

namespace UnityEngine
{
    public sealed class Texture2D : Object
    {
        private readonly Color[] m_Pixels;

        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain)
        {
            this.width = width;
            this.height = height;
            m_Pixels = new Color[width * height];
        }

        public int width { get; }
        public int height { get; }
        public TextureWrapMode wrapMode { get; set; } = TextureWrapMode.Repeat;
        public FilterMode filterMode { get; set; } = FilterMode.Bilinear;

        /// <summary>
        /// Pixels outside the texture are ignored.
        /// </summary>
        public void SetPixel(int x, int y, Color color)
        {
            if (x >= 0 && x < width && y >= 0 && y < height)
                m_Pixels[y * width + x] = color;
        }

        /// <summary>
        /// Coordinates outside the texture are clamped or wrapped by wrapMode.
        /// </summary>
        public Color GetPixel(int x, int y)
        {
            return m_Pixels[Wrap(y, height) * width + Wrap(x, width)];
        }

        private int Wrap(int value, int size)
        {
            return wrapMode == TextureWrapMode.Clamp ? Math.Clamp(value, 0, size - 1) : ((value % size) + size) % size;
        }

        /// <summary>
        /// The pixels stay as set.
        /// </summary>
        public void Apply(bool updateMipmaps, bool makeNoLongerReadable)
        {
        }
    }

    public enum TextureFormat
    {
        RGBAHalf
    }

    public enum TextureWrapMode
    {
        Repeat,
        Clamp
    }

    public enum FilterMode
    {
        Point,
        Bilinear
    }
}
