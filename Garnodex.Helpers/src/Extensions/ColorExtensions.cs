/*
 * Converts hue, saturation and lightness, each given on a 0–255 scale, into RGB bytes, and wraps
 * them as either a System.Drawing or a WPF color. Both public methods share one private converter,
 * which scales the inputs to 0–1, picks a hue sextant, then scales the channels back to bytes.
 */
using System;
using System.Drawing;
using Media = System.Windows.Media;

namespace Garnodex.Helpers.Extensions
{
    public static class ColorExtensions
    {
        private const float _ByteSize = 255f;

        /// <summary>
        /// Convert.ToByte at the end throws OverflowException if a scaled channel falls outside
        /// 0..255, so inputs are expected in range.
        /// </summary>
        private static (byte r, byte g, byte b) InternalColorFromHSL(double h, double sl, double l)
        {
            h /= _ByteSize;
            sl /= _ByteSize;
            l /= _ByteSize;
            double r;
            double g;
            double b;

            // temp2 is the largest channel and temp1 the smallest. For example, h=0, sl=255,
            // l=127.5 scale to 0, 1, 0.5, giving temp2=1 and temp1=0, so sextant 0 yields
            // (255,0,0).
            var temp2 = l <= 0.5 ? l * (1d + sl) : l + sl - (l * sl);

            // With lightness 0, temp2 is 0, and the else branch returns equal channels without
            // dividing by temp2.
            if (temp2 > 0d) {
                var temp1 = (l + l) - temp2;
                var mn = (temp2 - temp1) / temp2;
                h *= 6.0;
                // The integer part of h*6 picks the sextant and fract the position within it. An
                // input hue of 255 gives sextant 6, which reaches the default grey case.
                var sextant = (int)h;
                var fract = h - sextant;
                var vsf = temp2 * mn * fract;
                var mid1 = temp1 + vsf;
                var mid2 = temp2 - vsf;
                switch (sextant) {
                    case 0:
                        r = temp2;
                        g = mid1;
                        b = temp1;
                        break;
                    case 1:
                        r = mid2;
                        g = temp2;
                        b = temp1;
                        break;
                    case 2:
                        r = temp1;
                        g = temp2;
                        b = mid1;
                        break;
                    case 3:
                        r = temp1;
                        g = mid2;
                        b = temp2;
                        break;
                    case 4:
                        r = mid1;
                        g = temp1;
                        b = temp2;
                        break;
                    case 5:
                        r = temp2;
                        g = temp1;
                        b = mid2;
                        break;
                    default:
                        r = g = b = l;
                        break;
                }
            }
            else
                r = g = b = l;

            return (Convert.ToByte(r * _ByteSize), Convert.ToByte(g * _ByteSize), Convert.ToByte(b * _ByteSize));
        }

        public static Color DrawningColorFromHSL(double hue, double saturation, double lumination)
        {
            var (r, g, b) = InternalColorFromHSL(hue, saturation, lumination);
            return Color.FromArgb(r, g, b);
        }

        public static Media.Color MediaColorFromHSL(double hue, double saturation, double lumination)
        {
            var (r, g, b) = InternalColorFromHSL(hue, saturation, lumination);
            return Media.Color.FromRgb(r, g, b);
        }
    }
}
