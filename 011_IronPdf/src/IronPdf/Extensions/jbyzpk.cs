/*
 * Builds the font objects for a composite font and answers code, glyph and width queries against
 * lookup tables held by the jbyzpi base. BuildType0Font makes the outer font object, which wraps a
 * descendant made by BuildDescendantFont and can carry a map made by BuildToUnicodeMap. scouai is
 * the lookup that xdijnc, xdijnd and xdijnl use: it checks ealtxl first, then ealtxj or ealtxk,
 * chosen by ealtvh. The two xdijnj overloads sum widths through xdijna, and isMonospaced bypasses
 * that with one fixed width per code.
 */
using System;
using System.Collections;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class jbyzpk : jbyzpi, IComparer
    {
        private static readonly byte[] encodingBytes;

        /// <summary>
        /// When true, xdijnj gives every code the same fixed width, and BuildDescendantFont returns
        /// before it writes any default width or widths array.
        /// </summary>
        private readonly bool isMonospaced;

        /// <summary>
        /// Each item in widths must be an int[] holding a code at index 0 and its width at index 1;
        /// the items are expected in code order so that runs can be merged.
        /// </summary>
        private jbyzmb BuildDescendantFont(jbyzms descriptor, string baseName, object[] widths)
        {
            jbyzmb font = new jbyzmb(jbyzmy.gcafsz);
            // ealtxg selects both the type value and whether the name also takes a suffix and
            // ealtvf.
            if (ealtxg)
            {
                font.kpkkep(jbyzmy.gcagpq, jbyzmy.gcafze);
                font.kpkkep(jbyzmy.gcafxn, new jbyzmy(string.Concat(baseName, ealtxp, jbzaiz.upnwfu("", 59578), ealtvf)));
            }
            else
            {
                font.kpkkep(jbyzmy.gcagpq, jbyzmy.gcafzf);
                font.kpkkep(jbyzmy.gcafxn, new jbyzmy(string.Concat(baseName, ealtxp)));
            }

            font.kpkkep(jbyzmy.gcagef, descriptor);
            if (!ealtxg)
            {
                font.kpkkep(jbyzmy.gcafzi, jbyzmy.gcagge);
            }

            // Builds a nested dictionary holding two strings and a number and attaches it to the
            // font.
            jbyzmb systemInfo = new jbyzmb();
            systemInfo.kpkkep(jbyzmy.gcagmx, new jbyzoj(jbzaiz.upnwfu("", 63500)));
            systemInfo.kpkkep(jbyzmy.gcagkn, new jbyzoj(jbzaiz.upnwfu("", 60806)));
            systemInfo.kpkkep(jbyzmy.gcagpr, new jbyznb(jbzaiw.upnwfu(0)));
            font.kpkkep(jbyzmy.gcafzh, systemInfo);

            if (isMonospaced)
            {
                return font;
            }

            // This default width is the same value that the monospaced path returns, so the loop
            // below skips any entry that has it.
            font.kpkkep(jbyzmy.gcagcf, new jbyznb(jbzaiw.upnwfu(263)));

            // lastCode starts at a sentinel, so the first kept entry always opens a new group.
            int lastCode = jbzaiw.upnwfu(1863);
            bool first = jbzaiw.upnwfu(1) != 0;
            StringBuilder widthArray = new StringBuilder(jbzaiz.upnwfu("", 58671));
            for (int index = jbzaiw.upnwfu(0); index < widths.Length; index += jbzaiw.upnwfu(1))
            {
                int[] entry = (int[])widths[index];
                int code = entry[jbzaiw.upnwfu(0)];
                if (entry[jbzaiw.upnwfu(1)] == jbzaiw.upnwfu(263))
                {
                    continue;
                }

                // A code one above the last kept code continues the open run, so only its width is
                // appended. Any other code closes the previous group unless it is the first, then
                // starts a new group with its code, a separator and its width. For example, codes
                // 10, 11 and 12 form one group, while a jump to 20 starts another.
                if (code == lastCode + jbzaiw.upnwfu(1))
                {
                    widthArray.Append((char)jbzaiw.upnwfu(38)).Append(entry[jbzaiw.upnwfu(1)]);
                }
                else
                {
                    if (!first)
                    {
                        widthArray.Append((char)jbzaiw.upnwfu(140));
                    }

                    first = jbzaiw.upnwfu(0) != 0;
                    widthArray.Append(code).Append((char)jbzaiw.upnwfu(138)).Append(entry[jbzaiw.upnwfu(1)]);
                }

                // lastCode is updated only for entries that are kept, so a skipped default-width
                // code breaks the run.
                lastCode = code;
            }

            // The widths entry is attached only when the text is longer than the length checked
            // here; otherwise the font keeps just the default width.
            if (widthArray.Length > jbzaiw.upnwfu(1))
            {
                widthArray.Append(jbzaiz.upnwfu("", 58815));
                font.kpkkep(jbyzmy.gcagsv, new jbyzmw(widthArray.ToString()));
            }

            return font;
        }

        /// <summary>
        /// The descendant is wrapped in a jbyzli before it is stored. The toUnicode entry is added
        /// only when a stream was built, because BuildToUnicodeMap returns null for an empty list.
        /// </summary>
        private jbyzmb BuildType0Font(jbyzms descendantFont, string baseName, jbyzms toUnicode)
        {
            jbyzmb font = new jbyzmb(jbyzmy.gcafsz);
            font.kpkkep(jbyzmy.gcagpq, jbyzmy.gcagrn);
            if (ealtxg)
            {
                font.kpkkep(jbyzmy.gcafxn, new jbyzmy(baseName + ealtxp + jbzaiz.upnwfu("", 61764) + ealtvf));
            }
            else
            {
                font.kpkkep(jbyzmy.gcafxn, new jbyzmy(baseName + ealtxp));
            }

            font.kpkkep(jbyzmy.gcagcq, new jbyzmy(ealtvf));
            font.kpkkep(jbyzmy.gcagbe, new jbyzli(descendantFont));
            if (toUnicode != null)
            {
                font.kpkkep(jbyzmy.gcagqw, toUnicode);
            }

            return font;
        }

        private jbyzoi BuildToUnicodeMap(object[] mappings)
        {
            if (mappings.Length == 0)
            {
                return null;
            }

            StringBuilder map = new StringBuilder(jbzaiz.upnwfu("", 59808));
            int remaining = jbzaiw.upnwfu(0);
            for (int index = jbzaiw.upnwfu(0); index < mappings.Length; index += jbzaiw.upnwfu(1))
            {
                // Mappings are written in blocks whose size is capped by Math.Min, and every block
                // after the first is closed before the next one opens. With 7 mappings left and a
                // larger cap, the count written for the last block is 7.
                if (remaining == 0)
                {
                    if (index != 0)
                    {
                        map.Append(jbzaiz.upnwfu("", 61792));
                    }

                    remaining = Math.Min(jbzaiw.upnwfu(42), mappings.Length - index);
                    map.Append(remaining).Append(jbzaiz.upnwfu("", 63416));
                }

                remaining -= jbzaiw.upnwfu(1);

                int[] entry = (int[])mappings[index];
                string source = FormatUnicodeHex(entry[jbzaiw.upnwfu(0)]);
                // The source code is written twice, as both ends of a one-code range, and is
                // followed by the target from entry[upnwfu(5)]. Each entry must therefore be an
                // int[] that is long enough for that index.
                map.Append(source).Append(source).Append(FormatUnicodeHex(entry[jbzaiw.upnwfu(5)])).Append((char)jbzaiw.upnwfu(16));
            }

            map.Append(jbzaiz.upnwfu("", 59080));
            // The text is converted with jbyzme.wuubnz, and the stream gets ealtvb through dxidxp
            // before it is returned.
            jbyzoi stream = new jbyzoi(jbyzme.wuubnz(map.ToString(), (string)null));
            stream.dxidxp(ealtvb);
            return stream;
        }

        internal override byte[] sjiejr(string value)
        {
            return null;
        }

        internal override byte[] sjiejr(int code)
        {
            return null;
        }

        /// <summary>
        /// Codes below the threshold become one padded hex group. Larger codes are reduced by the
        /// threshold and split by quotient and remainder into two offset values, each padded and
        /// joined inside the same delimiters.
        /// </summary>
        internal static string FormatUnicodeHex(int code)
        {
            if (code < jbzaiw.upnwfu(219))
            {
                return string.Concat(jbzaiz.upnwfu("", 62169), Convert.ToString(code, jbzaiw.upnwfu(37)).PadLeft(jbzaiw.upnwfu(2), (char)jbzaiw.upnwfu(101)), jbzaiz.upnwfu("", 63479));
            }

            code -= jbzaiw.upnwfu(219);
            int high = code / jbzaiw.upnwfu(56) + jbzaiw.upnwfu(1176);
            int low = code % jbzaiw.upnwfu(56) + jbzaiw.upnwfu(1177);
            return string.Concat(jbzaiz.upnwfu("", 59201), Convert.ToString(high, jbzaiw.upnwfu(37)).PadLeft(jbzaiw.upnwfu(2), (char)jbzaiw.upnwfu(101)), Convert.ToString(low, jbzaiw.upnwfu(37)).PadLeft(jbzaiw.upnwfu(2), (char)jbzaiw.upnwfu(101)), jbzaiz.upnwfu("", 57701));
        }

        public override bool xdijnc(int code)
        {
            return scouai(code) != null;
        }

        public override int[] xdijnd(int code)
        {
            // Returns null when there is no ealtxf table or no entry for the code; otherwise it
            // indexes ealtxf by the entry's first element.
            if (ealtxf == null)
            {
                return null;
            }

            int[] entry = scouai(code);
            if (entry == null)
            {
                return null;
            }

            return ealtxf[entry[jbzaiw.upnwfu(0)]];
        }

        /// <summary>
        /// When ealtxg is set, returns a jbyzjs.kqgrdd stream built from yoj(), a fixed string and
        /// ealtvb; otherwise defers to the base.
        /// </summary>
        public override jbyzoi xdijng()
        {
            if (ealtxg)
            {
                return new jbyzjs.kqgrdd(yoj(), jbzaiz.upnwfu("", 62394), ealtvb);
            }

            return base.xdijng();
        }

        public override int[] scouai(int code)
        {
            // ealtxl, when present, takes priority over both other tables, and a missing key
            // yields null.
            if (ealtxl != null)
            {
                return (int[])ealtxl[code];
            }

            Hashtable table = ealtvh ? ealtxj : ealtxk;
            if (table == null)
            {
                return null;
            }

            if (!ealtvh)
            {
                return (int[])table[code];
            }

            // In ealtvh mode a code is accepted only if its masked high bits are zero or equal one
            // specific value; the lookup then uses the low bits, and any other code yields null.
            if ((code & (uint)jbzaiw.upnwfu(587)) == 0 || (code & (uint)jbzaiw.upnwfu(587)) == jbzaiw.upnwfu(1840))
            {
                return (int[])table[code & jbzaiw.upnwfu(27)];
            }

            return null;
        }

        public override int xdijnj(int code)
        {
            if (isMonospaced)
            {
                return jbzaiw.upnwfu(263);
            }

            if (!ealtvh)
            {
                return xdijna(code, ealtvf);
            }

            // Uses the same accept-and-mask rule as scouai, but a rejected code counts as width
            // zero instead of null.
            if ((code & jbzaiw.upnwfu(174)) == 0 || (code & jbzaiw.upnwfu(174)) == jbzaiw.upnwfu(1840))
            {
                return xdijna(code & jbzaiw.upnwfu(27), null);
            }

            return jbzaiw.upnwfu(0);
        }

        public override int xdijnj(string text)
        {
            if (isMonospaced)
            {
                return text.Length * jbzaiw.upnwfu(263);
            }

            int total = jbzaiw.upnwfu(0);
            // In ealtvh mode each char is masked separately, and rejected chars add nothing to the
            // total.
            if (ealtvh)
            {
                char[] chars = text.ToCharArray();
                for (int index = jbzaiw.upnwfu(0); index < chars.Length; index += jbzaiw.upnwfu(1))
                {
                    char ch = chars[index];
                    if ((ch & jbzaiw.upnwfu(174)) == 0 || (ch & jbzaiw.upnwfu(174)) == jbzaiw.upnwfu(1840))
                    {
                        total += xdijna(ch & jbzaiw.upnwfu(27), null);
                    }
                }

                return total;
            }

            int length = text.Length;
            for (int index = jbzaiw.upnwfu(0); index < length; index += jbzaiw.upnwfu(1))
            {
                // When jbyzeq.ycl matches at the index, one code is measured from jbyzeq.icadld
                // and the extra step skips the following char.
                if (jbyzeq.ycl(text, index))
                {
                    total += xdijna(jbyzeq.icadld(text, index), ealtvf);
                    index += jbzaiw.upnwfu(1);
                }
                else
                {
                    total += xdijna(text[index], ealtvf);
                }
            }

            return total;
        }

        /// <summary>
        /// Writes the width into the int[] held by the lookup table, so later scouai calls return
        /// the new width. It returns false only when there is no entry for the code.
        /// </summary>
        public override bool xdijnl(int code, int width)
        {
            int[] entry = scouai(code);
            if (entry == null)
            {
                return jbzaiw.upnwfu(0) != 0;
            }

            entry[jbzaiw.upnwfu(1)] = width;
            return jbzaiw.upnwfu(1) != 0;
        }
    }
}
