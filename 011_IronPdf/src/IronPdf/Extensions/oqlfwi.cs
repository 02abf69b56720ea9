/*
 * Writes one entry built from an oqlfrv source, which supplies the entry's kind number and its
 * text. yasrdg writes the opening bytes and a tag chosen by kind, then the separator and the
 * value, then the closing bytes. The value is written as a reformatted date when kind equals
 * oqlkwl.mkhgyn(32); for any other kind, cmwwwq.tekvdr writes the text with both of its flags
 * false.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class oqlfwi : oqlftm
    {
        private readonly string value = string.Empty;
        private readonly int kind = -1;
        private static readonly byte[] tagKind4;
        private static readonly byte[] tagKind6;
        private static readonly byte[] tagKind3;
        private static readonly byte[] tagKind5;
        private static readonly byte[] tagKind2;
        private static readonly byte[] tagKind1;
        public oqlfwi(oqlfwe parent, oqlfrv source) : base(parent)
        {
            kind = source.yaogdw;
            value = source.cjyatm;
        }
        /// <summary>
        /// Parses with the current culture and replaces text that cannot be parsed with the current
        /// local time, so a date is always written; the output pattern comes from
        /// oqlkwk.mkhgyn(291270).
        /// </summary>
        private string FormatDate(string text)
        {
            var date = default(DateTime);
            try
            {
                date = DateTime.Parse(text);
            }
            catch
            {
                date = DateTime.Now;
            }
            return date.ToString(oqlkwk.mkhgyn(291270));
        }
        public override void yasrdg(Stream ameo)
        {
            ameo.Write(cmwwwp, oqlkwl.mkhgyn(0), cmwwwp.Length);
            // The switch value is kind minus oqlkwl.mkhgyn(1), and offsets 0 to 5 select tagKind1
            // to tagKind6. Any other offset, including the one from the default kind of -1, falls
            // back to tagKind4, the same tag that offset 3 uses.
            switch (kind - oqlkwl.mkhgyn(1))
            {
                case 0:
                    ameo.Write(tagKind1, oqlkwl.mkhgyn(0), tagKind1.Length);
                    break;
                case 1:
                    ameo.Write(tagKind2, oqlkwl.mkhgyn(0), tagKind2.Length);
                    break;
                case 2:
                    ameo.Write(tagKind3, oqlkwl.mkhgyn(0), tagKind3.Length);
                    break;
                case 3:
                    ameo.Write(tagKind4, oqlkwl.mkhgyn(0), tagKind4.Length);
                    break;
                case 4:
                    ameo.Write(tagKind5, oqlkwl.mkhgyn(0), tagKind5.Length);
                    break;
                case 5:
                    ameo.Write(tagKind6, oqlkwl.mkhgyn(0), tagKind6.Length);
                    break;
                default:
                    ameo.Write(tagKind4, oqlkwl.mkhgyn(0), tagKind4.Length);
                    break;
            }
            ameo.Write(cmwwwo, oqlkwl.mkhgyn(0), cmwwwo.Length);
            if (kind == oqlkwl.mkhgyn(32))
            {
                var dateBytes = oqlfqt.auxk(FormatDate(value));
                ameo.Write(dateBytes, oqlkwl.mkhgyn(0), dateBytes.Length);
            }
            else
            {
                cmwwwq.tekvdr(ameo, value, oqlkwl.mkhgyn(0) != 0, oqlkwl.mkhgyn(0) != 0);
            }
            ameo.Write(cmwwwm, oqlkwl.mkhgyn(0), cmwwwm.Length);
        }
        /// <summary>
        /// Builds each tag's bytes once for the type, so yasrdg does no encoding work per call.
        /// </summary>
        static oqlfwi()
        {
            tagKind4 = oqlfqt.auxk(oqlkwk.mkhgyn(291341));
            tagKind6 = oqlfqt.auxk(oqlkwk.mkhgyn(291425));
            tagKind3 = oqlfqt.auxk(oqlkwk.mkhgyn(291439));
            tagKind5 = oqlfqt.auxk(oqlkwk.mkhgyn(291333));
            tagKind2 = oqlfqt.auxk(oqlkwk.mkhgyn(291444));
            tagKind1 = oqlfqt.auxk(oqlkwk.mkhgyn(291455));
        }
    }
}
