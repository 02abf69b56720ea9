/*
 * Holds one page setup: width, height, four margins and a landscape flag, with getters and setters
 * for each number. ovfoha sets the size from a tmkzoi by first trying a fixed list of tmkzof
 * presets and otherwise scaling the raw dimensions. wfygwm and ovfohc write the same six numbers
 * into a stream in two layouts. In each layout, a key byte array comes before the xcnefm encoding
 * of each value. Both layouts use the margin order B, C, D, A. They differ in where igfpce.gfbtcw
 * is called and in whether a landscape key can be written.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class tmkzst : tmkzpv, tmkzpt, tmkzps, tmkznv
    {
        /// <summary>
        /// Written only by ovfohc, and only when isLandscape is set, ahead of the width key.
        /// </summary>
        private static readonly byte[] landscapeKey;

        /// <summary>
        /// The "A" keys label values written by wfygwm and the "B" keys label values written by
        /// ovfohc; each key goes straight before the encoded value it names.
        /// </summary>
        private static readonly byte[] marginAKeyA;

        private static readonly byte[] marginBKeyA;

        private static readonly byte[] marginCKeyA;

        private static readonly byte[] marginDKeyA;

        private static readonly byte[] heightKeyA;

        private static readonly byte[] widthKeyA;

        private static readonly byte[] marginAKeyB;

        private static readonly byte[] marginBKeyB;

        private static readonly byte[] marginCKeyB;

        private static readonly byte[] marginDKeyB;

        private static readonly byte[] heightKeyB;

        private static readonly byte[] widthKeyB;

        /// <summary>
        /// Set by TryMatchStandardSize from its rotated argument and by the ovfoha fallback; the
        /// plain setters never change it.
        /// </summary>
        private bool isLandscape;

        /// <summary>
        /// Defaults: marginA and marginD start from one shared constant, marginB and marginC from
        /// another.
        /// </summary>
        private int marginA = tmless.cilcdv(2925);

        private int marginB = tmless.cilcdv(4324);

        private int marginC = tmless.cilcdv(4324);

        private int marginD = tmless.cilcdv(2925);

        /// <summary>
        /// The default height uses the same constant as the height stored for the gdkrip preset.
        /// </summary>
        private int pageHeight = tmless.cilcdv(4329);

        private int pageWidth = tmless.cilcdv(4330);

        public tmkzst(tmkzsn owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Compares size against nine tmkzof presets in a fixed order, and the first equal one
        /// wins, writing that preset's own width and height constants and copying rotated into
        /// isLandscape. Callers read the tmless.cilcdv(2) result as a match and the
        /// tmless.cilcdv(0) result as no match.
        /// </summary>
        private bool TryMatchStandardSize(tmkzoi size, bool rotated)
        {
            if (rotated)
            {
                // Reassigning the parameter only changes the local copy used for the comparisons
                // below, never the caller's variable.
                size = size.dlpbjt();
            }
            if (SizesEqual(size, tmkzof.gdkrio))
            {
                pageWidth = tmless.cilcdv(4331);
                pageHeight = tmless.cilcdv(4332);
                isLandscape = rotated;
                return tmless.cilcdv(2) != 0;
            }
            if (SizesEqual(size, tmkzof.gdkrip))
            {
                pageWidth = tmless.cilcdv(4333);
                pageHeight = tmless.cilcdv(4329);
                isLandscape = rotated;
                return tmless.cilcdv(2) != 0;
            }
            if (SizesEqual(size, tmkzof.gdkriq))
            {
                pageWidth = tmless.cilcdv(4334);
                pageHeight = tmless.cilcdv(4333);
                isLandscape = rotated;
                return tmless.cilcdv(2) != 0;
            }
            if (SizesEqual(size, tmkzof.gdkrir))
            {
                pageWidth = tmless.cilcdv(4335);
                pageHeight = tmless.cilcdv(4336);
                isLandscape = rotated;
                return tmless.cilcdv(2) != 0;
            }
            if (SizesEqual(size, tmkzof.gdkrjf))
            {
                pageWidth = tmless.cilcdv(4337);
                pageHeight = tmless.cilcdv(4338);
                isLandscape = rotated;
                return tmless.cilcdv(2) != 0;
            }
            if (SizesEqual(size, tmkzof.gdkrjg))
            {
                pageWidth = tmless.cilcdv(4339);
                pageHeight = tmless.cilcdv(4340);
                isLandscape = rotated;
                return tmless.cilcdv(2) != 0;
            }
            if (SizesEqual(size, tmkzof.gdkrjs))
            {
                pageWidth = tmless.cilcdv(4341);
                pageHeight = tmless.cilcdv(4342);
                isLandscape = rotated;
                return tmless.cilcdv(2) != 0;
            }
            if (SizesEqual(size, tmkzof.gdkrka))
            {
                pageWidth = tmless.cilcdv(4343);
                pageHeight = tmless.cilcdv(4344);
                isLandscape = rotated;
                return tmless.cilcdv(2) != 0;
            }
            if (SizesEqual(size, tmkzof.gdkrjz))
            {
                pageWidth = tmless.cilcdv(4345);
                pageHeight = tmless.cilcdv(4346);
                isLandscape = rotated;
                return tmless.cilcdv(2) != 0;
            }
            // A rotated pass that matched no preset ends here without another retry.
            if (rotated)
            {
                return tmless.cilcdv(0) != 0;
            }
            // An unrotated miss tries the presets again, passing the flag built from
            // tmless.cilcdv(2) as rotated.
            if (!TryMatchStandardSize(size, tmless.cilcdv(2) != 0))
            {
                return tmless.cilcdv(0) != 0;
            }
            // After a successful retry, the stored preset width and height are exchanged, so the
            // caller's orientation is kept.
            int width = pageWidth;
            pageWidth = pageHeight;
            pageHeight = width;
            return tmless.cilcdv(2) != 0;
        }

        /// <summary>
        /// Both dimensions must pass tmkzlw.jwtotp; gtxwjf is only compared once qdopdg has already
        /// passed.
        /// </summary>
        private static bool SizesEqual(tmkzoi first, tmkzoi second)
        {
            if (tmkzlw.jwtotp(first.qdopdg, second.qdopdg))
            {
                return tmkzlw.jwtotp(first.gtxwjf, second.gtxwjf);
            }
            return tmless.cilcdv(0) != 0;
        }

        public int ovfogp()
        {
            return marginA;
        }

        public int ovfogq()
        {
            return marginB;
        }

        public int ovfogr()
        {
            return marginC;
        }

        public int ovfogs()
        {
            return marginD;
        }

        public int ovfogt()
        {
            return pageHeight;
        }

        public int ovfogu()
        {
            return pageWidth;
        }

        /// <summary>
        /// Setters store the value with no range check and leave isLandscape as the last ovfoha
        /// left it, so ovfohc may still write the landscape key after the width and height are
        /// changed by hand.
        /// </summary>
        public void ovfogv(int value)
        {
            marginA = value;
        }

        public void ovfogw(int value)
        {
            marginB = value;
        }

        public void ovfogx(int value)
        {
            marginC = value;
        }

        public void ovfogy(int value)
        {
            marginD = value;
        }

        public void ovfogz(int value)
        {
            pageHeight = value;
        }

        /// <summary>
        /// Tries the preset table first, with no rotation. Only when no preset matches are the raw
        /// dimensions scaled into pageWidth and pageHeight.
        /// </summary>
        public void ovfoha(tmkzoi size)
        {
            bool matched = TryMatchStandardSize(size, tmless.cilcdv(0) != 0);
            if (!matched)
            {
                // The cast truncates toward zero, so a scaled width of 1199.9 is stored as 1199.
                pageWidth = (int)(size.qdopdg * tmless.cilcdy(93));
                pageHeight = (int)(size.gtxwjf * tmless.cilcdy(93));
                // Landscape only when the width is strictly greater, so a square size, say 800 by
                // 800, counts as portrait.
                isLandscape = pageWidth > pageHeight;
            }
        }

        public void ovfohb(int value)
        {
            pageWidth = value;
        }

        /// <summary>
        /// Emits nothing for this type; the page-setup bytes come from wfygwm and ovfohc.
        /// </summary>
        public override void yvsver(Stream stream)
        {
        }

        /// <summary>
        /// Writes width, height, then margins B, C, D, A, each after its "A" key, and ends with
        /// igfpce.gfbtcw once all six values are written.
        /// </summary>
        public void wfygwm(Stream stream)
        {
            stream.Write(widthKeyA, tmless.cilcdv(0), widthKeyA.Length);
            byte[] bytes = xcnefm(pageWidth);
            stream.Write(bytes, tmless.cilcdv(0), bytes.Length);
            stream.Write(heightKeyA, tmless.cilcdv(0), heightKeyA.Length);
            bytes = xcnefm(pageHeight);
            stream.Write(bytes, tmless.cilcdv(0), bytes.Length);
            stream.Write(marginBKeyA, tmless.cilcdv(0), marginBKeyA.Length);
            bytes = xcnefm(marginB);
            stream.Write(bytes, tmless.cilcdv(0), bytes.Length);
            stream.Write(marginCKeyA, tmless.cilcdv(0), marginCKeyA.Length);
            bytes = xcnefm(marginC);
            stream.Write(bytes, tmless.cilcdv(0), bytes.Length);
            stream.Write(marginDKeyA, tmless.cilcdv(0), marginDKeyA.Length);
            bytes = xcnefm(marginD);
            stream.Write(bytes, tmless.cilcdv(0), bytes.Length);
            stream.Write(marginAKeyA, tmless.cilcdv(0), marginAKeyA.Length);
            bytes = xcnefm(marginA);
            stream.Write(bytes, tmless.cilcdv(0), bytes.Length);
            igfpce.gfbtcw(stream);
        }

        /// <summary>
        /// Writes the optional landscape key, then width and height, then calls igfpce.gfbtcw, then
        /// margins B, C, D, A with their "B" keys, so the gfbtcw output falls between the
        /// dimensions and the margins.
        /// </summary>
        public void ovfohc(Stream stream)
        {
            if (isLandscape)
            {
                stream.Write(landscapeKey, tmless.cilcdv(0), landscapeKey.Length);
            }
            stream.Write(widthKeyB, tmless.cilcdv(0), widthKeyB.Length);
            byte[] bytes = xcnefm(pageWidth);
            stream.Write(bytes, tmless.cilcdv(0), bytes.Length);
            stream.Write(heightKeyB, tmless.cilcdv(0), heightKeyB.Length);
            bytes = xcnefm(pageHeight);
            stream.Write(bytes, tmless.cilcdv(0), bytes.Length);
            igfpce.gfbtcw(stream);
            stream.Write(marginBKeyB, tmless.cilcdv(0), marginBKeyB.Length);
            bytes = xcnefm(marginB);
            stream.Write(bytes, tmless.cilcdv(0), bytes.Length);
            stream.Write(marginCKeyB, tmless.cilcdv(0), marginCKeyB.Length);
            bytes = xcnefm(marginC);
            stream.Write(bytes, tmless.cilcdv(0), bytes.Length);
            stream.Write(marginDKeyB, tmless.cilcdv(0), marginDKeyB.Length);
            bytes = xcnefm(marginD);
            stream.Write(bytes, tmless.cilcdv(0), bytes.Length);
            stream.Write(marginAKeyB, tmless.cilcdv(0), marginAKeyB.Length);
            bytes = xcnefm(marginA);
            stream.Write(bytes, tmless.cilcdv(0), bytes.Length);
        }
    }
}
