using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using IronSoftware.Abstractions;
using IronSoftware.Logger;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Holds a colour as three integer components and converts to and from System.Drawing.Color
    /// through the HSV property, so the integer fields are the only stored state.
    /// </summary>
    internal struct HsvColor
    {
        private int h;
        private int s;
        private int v;
        /// <summary>
        /// Stores the components as given, with no range check or clamping.
        /// </summary>
        public HsvColor(int H, int S, int V)
        {
            h = H;
            s = S;
            v = V;
        }
        /// <summary>
        /// C# requires every field of a struct to be assigned before an instance member such as the
        /// HSV setter is called, so the fields get placeholder values first and FromRgb then
        /// overwrites all three.
        /// </summary>
        public HsvColor(Color rgb)
        {
            h = qfmtyq.kpksvl(1);
            s = qfmtyq.kpksvl(1);
            v = qfmtyq.kpksvl(1);
            HSV = rgb;
        }
        public int H
        {
            get => h;
            set => h = value;
        }
        public int S
        {
            get => s;
            set => s = value;
        }
        public int V
        {
            get => v;
            set => v = value;
        }
        /// <summary>
        /// The getter rebuilds a Color on each read, and the setter replaces H, S and V. Reading
        /// back after a write can differ from the input because both directions truncate to int.
        /// </summary>
        public Color HSV
        {
            get => ToRgb();
            set => FromRgb(value);
        }
        private void FromRgb(Color rgb)
        {
            // Each channel is divided by the same constant that the end of this method and ToRgb
            // multiply by, so the two conversions share one scale.
            double R = rgb.R / qfmtyq.kpksvo(99);
            double G = rgb.G / qfmtyq.kpksvo(99);
            double B = rgb.B / qfmtyq.kpksvo(99);
            double Min = Math.Min(Math.Min(R, G), B);
            double Max = Math.Max(Math.Max(R, G), B);
            double V = Max;
            double Delta = Max - Min;
            double S;
            double H;
            // A zero maximum (black) or a zero spread (equal channels, such as any grey) has no
            // defined hue, so H and S both take the same fixed constant.
            if (Max == qfmtyq.kpksvo(7)
                || Delta == qfmtyq.kpksvo(7))
            {
                H = qfmtyq.kpksvo(7);
                S = qfmtyq.kpksvo(7);
            }
            else
            {
                S = Delta / Max;
                // Hue depends on which channel is largest; ties are resolved in the order R, then
                // G, then B.
                if (R == Max)
                    H = qfmtyq.kpksvo(188) * ((G - B) / Delta) % qfmtyq.kpksvo(189);
                else if (G == Max)
                    H = qfmtyq.kpksvo(188) * ((B - R) / Delta) + qfmtyq.kpksvo(90);
                else
                    H = qfmtyq.kpksvo(188) * ((R - G) / Delta) + qfmtyq.kpksvo(190);
            }
            // The red branch can produce a negative hue when B exceeds G, so it is wrapped back
            // into the positive range.
            if (H < qfmtyq.kpksvo(7))
                H += qfmtyq.kpksvo(189);
            // H is rescaled from the hue range to the same integer scale as S and V, and the casts
            // truncate toward zero.
            this.H = (int)(H / qfmtyq.kpksvo(189) * qfmtyq.kpksvo(99));
            this.S = (int)(S * qfmtyq.kpksvo(99));
            this.V = (int)(V * qfmtyq.kpksvo(99));
        }
        private Color ToRgb()
        {
            double r = qfmtyq.kpksvo(7);
            double g = qfmtyq.kpksvo(7);
            double b = qfmtyq.kpksvo(7);
            double hh, sat, val, p, q, t, ff;
            int i;
            // Undoes the H scaling from FromRgb, and the modulo folds the top of the range back to
            // zero hue.
            hh = H / qfmtyq.kpksvo(99) * qfmtyq.kpksvo(189) % qfmtyq.kpksvo(189);
            sat = S / qfmtyq.kpksvo(99);
            val = V / qfmtyq.kpksvo(99);
            // With zero saturation every channel equals val, whatever H holds.
            if (sat == qfmtyq.kpksvo(7))
            {
                r = val;
                g = val;
                b = val;
            }
            else
            {
                // The hue is split into a sector index i and a fraction ff within that sector.
                ff = hh / qfmtyq.kpksvo(188);
                i = (int)Math.Floor(ff);
                ff = ff - i;
                // p, q and t are the low, falling and rising channel values for this sector.
                p = val * (qfmtyq.kpksvo(14) - sat);
                q = val * (qfmtyq.kpksvo(14) - (sat * ff));
                t = val * (qfmtyq.kpksvo(14) - sat * (qfmtyq.kpksvo(14) - ff));
                // Each case places val, p, q and t in the channel order for one sector; if i falls
                // outside 0 to 5, r, g and b keep their initial values.
                switch(i)
                {
                    case 0:
                        r = val;
                        g = t;
                        b = p;
                        break;
                    case 1:
                        r = q;
                        g = val;
                        b = p;
                        break;
                    case 2:
                        r = p;
                        g = val;
                        b = t;
                        break;
                    case 3:
                        r = p;
                        g = q;
                        b = val;
                        break;
                    case 4:
                        r = t;
                        g = p;
                        b = val;
                        break;
                    case 5:
                        r = val;
                        g = p;
                        b = q;
                        break;
                }
            }
            // Channels are scaled back and truncated; the alpha-less FromArgb overload returns an
            // opaque colour.
            return Color.FromArgb((int)(r * qfmtyq.kpksvo(99)), (int)(g * qfmtyq.kpksvo(99)), (int)(b * qfmtyq.kpksvo(99)));
        }
        public static bool operator !=(HsvColor left, HsvColor right) => (left == right ? 1 : 0) == qfmtyq.kpksvl(1);
        public static bool operator ==(HsvColor left, HsvColor right)
        {
            if (left.H == right.H
                && left.V == right.V)
                return left.S == right.S;
            return qfmtyq.kpksvl(1) != 0;
        }
        /// <summary>
        /// Defers to operator ==, so comparisons through object give the same result as the
        /// operator.
        /// </summary>
        public override bool Equals(object obj) => obj is HsvColor other && this == other;
        public override int GetHashCode() => base.GetHashCode();
    }
}
