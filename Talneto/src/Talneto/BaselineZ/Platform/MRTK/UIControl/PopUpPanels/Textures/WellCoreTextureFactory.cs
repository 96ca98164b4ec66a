using System;
using System.Globalization;
using UnityEngine;

namespace Talneto.BaselineZ.Platform.MRTK.UIControl.PopUpPanels.Textures
{
    /// <summary>
    /// Makes the textures of a well-core panel: for a section of core, a depth strip with one pixel
    /// row per hundredth of a depth unit from the top down, white, with a black row at every tenth
    /// of a unit.
    /// </summary>
    public class WellCoreTextureFactory
    {
        public const int Width = 8;
        public const int RowsPerUnit = 100;

        private static readonly Color s_white = new Color(1f, 1f, 1f, 1f);
        private static readonly Color s_black = new Color(0f, 0f, 0f, 1f);

        public Texture2D CreateSectionTexture(float top, float bottom)
        {
            long firstRow = (long)Math.Round(top * (double)RowsPerUnit);
            int rows = Math.Max(1, (int)((long)Math.Round(bottom * (double)RowsPerUnit) - firstRow));
            var texture = new Texture2D(Width, rows, TextureFormat.RGBAHalf, false)
            {
                name = string.Format(CultureInfo.InvariantCulture, "Core {0:0.00}-{1:0.00}", top, bottom),
                wrapMode = TextureWrapMode.Clamp,
                filterMode = FilterMode.Point
            };
            for (int row = 0; row < rows; row++)
            {
                var color = (firstRow + row) % 10 == 0 ? s_black : s_white;
                // Texture rows count up from the bottom edge.
                for (int x = 0; x < Width; x++)
                    texture.SetPixel(x, rows - 1 - row, color);
            }
            texture.Apply(false, false);
            return texture;
        }
    }
}
