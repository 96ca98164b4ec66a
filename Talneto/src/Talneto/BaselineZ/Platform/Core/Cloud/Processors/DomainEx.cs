/*
 * Converts colors between the domain color types and the display Color, copying the red, green,
 * blue and alpha channels unchanged. A null input gives null in each direction, so optional colors
 * can be converted without a check first.
 */
using Talneto.BaselineZ.Data.Domain;
using Color = Talneto.BaselineZ.Platform.Core.Graphics.Color;
using DomainColor = Talneto.BaselineZ.Data.Domain.Color;

namespace Talneto.BaselineZ.Platform.Core.Cloud.Processors
{
    internal static class DomainEx
    {
        public static Color ToDisplayColor(this DomainColor? color)
        {
            return color != null
                ? new Color(color.Value.R, color.Value.G, color.Value.B, color.Value.A)
                : null;
        }

        public static Color ToDisplayColor(this ColorT color)
        {
            return color != null
                ? new Color(color.R, color.G, color.B, color.A)
                : null;
        }
        /// <summary>
        /// Property names differ between the types: Alpha, Red, Green and Blue on the display side
        /// map to A, R, G and B.
        /// </summary>
        public static ColorT ToColorT(this Color color)
        {
            return color != null
                ? new ColorT
                {
                    A = color.Alpha,
                    B = color.Blue,
                    G = color.Green,
                    R = color.Red,
                }
                : null;
        }
    }
}
