/*
 * Holds a colour as a hue in degrees plus saturation and value scaled to 0–255, and converts to
 * and from System.Drawing.Color. The Color constructor takes V from the largest channel and
 * derives S and H from its spread to the smallest. ToColor and the HSV overload both forward to
 * FromRgb, which applies the six-sector formula.
 */
using System;
using System.Drawing;

namespace ClipImagePlus
{
    /// <summary>
    /// HSVを保持するための構造体
    /// </summary>
    public struct HSV
    {
        public int H;
        public int S;
        public int V;

        public HSV(int h, int s, int v)
        {
            H = h;
            S = s;
            V = v;
        }
        public HSV(Color rgb)
        {
            double max = Math.Max(Math.Max(rgb.R, rgb.G), rgb.B);
            double min = Math.Min(Math.Min(rgb.R, rgb.G), rgb.B);

            V = (int)(max);

            //黒(グレー)
            if (max == min)
            {
                // Equal channels have no hue, so H and S are zero. Returning early also avoids
                // dividing by max - min = 0, and by max = 0 for black.
                H = 0;
                S = 0;
                return;
            }

            S = (int)((max - min) * 255 / max);

            H = 0;

            if (max == rgb.R)
            {
                // Red is largest, so the hue lies around 0°. For example, (255,0,128) gives 60 *
                // -128 / 255 = -30.1, which truncates to -30 and wraps to 330.
                H = (int)(60 * (rgb.G - rgb.B) / (max - min));
                if (H < 0)
                    H += 360;
            }
            else if (max == rgb.G)
            {
                H = (int)(60 * (2 + (rgb.B - rgb.R) / (max - min)));
                if (H < 0)
                    H += 360;
            }
            else if (max == rgb.B)
            {
                H = (int)(60 * (4 + (rgb.R - rgb.G) / (max - min)));
                if (H < 0)
                    H += 360;
            }
        }

        /// <summary>
        /// HSV形式の値をColor構造体のRGBの値に変換する
        /// </summary>
        /// <returns>変換後のColor構造体。変換に失敗した場合はEmpty。</returns>
        public Color ToColor()
        {
            return FromRgb(H, S, V);
        }
        public static Color FromRgb(HSV hsv)
        {
            return FromRgb(hsv.H, hsv.S, hsv.V);
        }

        /// <summary>
        /// HSV形式の値をColor構造体のRGBの値に変換する
        /// </summary>
        /// <returns>変換後のColor構造体。変換に失敗した場合はEmpty。</returns>
        public static Color FromRgb(int h, int s, int v)
        {
            // Without this, 360 gives Hi = 6 % 6 = 0 but f = 6, which would push t far past v.
            if (h == 360) h = 0;

            // Hi is the 60° sector and f is the position inside it; h = 90 gives Hi = 1 and f =
            // 0.5. A negative h yields a negative Hi that matches no case below, so the default
            // Color is returned.
            int Hi = (int)(Math.Floor(h / 60.0)) % 6;
            float f = h / 60.0f - Hi;

            float p = (v / 255f) * (1 - (s / 255f));
            float q = (v / 255f) * (1 - f * (s / 255f));
            float t = (v / 255f) * (1 - (1 - f) * (s / 255f));

            p *= 255f;
            q *= 255f;
            t *= 255f;

            Color Rgb=new Color();

            switch (Hi)
            {
                case 0:
                    Rgb = Color.FromArgb(v,
                        (int)(t),
                        (int)(p));
                    break;
                // In sector 1 green sits at v and red falls as f grows. With h = 90 and s = v =
                // 255, p = 0 and q = 127.5, which gives (127, 255, 0).
                case 1:
                    Rgb = Color.FromArgb((int)(q),
                        v,
                        (int)(p));
                    break;
                case 2:
                    Rgb = Color.FromArgb((int)(p),
                        v,
                        (int)(t));
                    break;
                case 3:
                    Rgb = Color.FromArgb((int)(p),
                        (int)(q),
                        v);
                    break;
                case 4:
                    Rgb = Color.FromArgb((int)(t),
                        (int)(p),
                        v);
                    break;
                case 5:
                    Rgb = Color.FromArgb(v, (int)(p), (int)(q));
                    break;
            }

            return Rgb;
        }
        public override string ToString()
        {
            return "HSV [H=" + H + ", S=" + S + ", V=" + V + "]";
        }
    }
}
