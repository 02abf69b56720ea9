/*
 * Writes one text entry taken from a tommic. Its kind chooses one of six keywords, and the text
 * becomes the value. One kind is treated as a date and is reformatted before writing; every other
 * kind passes the text to the document's ieopgb writer. Each entry is framed by the base class's
 * biebki, biebkh and biebkf sequences, in the same pattern tommmq uses, which writes these entries
 * in order.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class tommmp : tommjt
    {
        /// <summary>
        /// The six keyword byte arrays are decoded once per type and shared by all entries.
        /// </summary>
        private static readonly byte[] keywordA = tommha.vgrlxm(
            tomokk.bfpxhq("", 59633));
        private static readonly byte[] keywordB = tommha.vgrlxm(
            tomokk.bfpxhq("", 58570));
        private static readonly byte[] keywordC = tommha.vgrlxm(
            tomokk.bfpxhq("", 58978));
        private static readonly byte[] keywordD = tommha.vgrlxm(
            tomokk.bfpxhq("", 61079));
        private static readonly byte[] keywordE = tommha.vgrlxm(
            tomokk.bfpxhq("", 58336));
        private static readonly byte[] keywordF = tommha.vgrlxm(
            tomokk.bfpxhq("", 62079));

        /// <summary>
        /// These defaults apply only until the constructor copies the values from the entry.
        /// </summary>
        private readonly string text = string.Empty;
        private readonly int kind = -1;

        public tommmp(tommml document, tommic entry) : base(document)
        {
            kind = entry.yygncg;
            text = entry.wnxjjb;
        }

        /// <summary>
        /// Any text that DateTime.Parse rejects, including null, is replaced by the current local
        /// time, so a date entry is always written and never throws here.
        /// </summary>
        private string ToPdfDate(string value)
        {
            DateTime date;
            try
            {
                date = DateTime.Parse(value);
            }
            catch
            {
                date = DateTime.Now;
            }
            return date.ToString(
                tomokk.bfpxhq("", 59432));
        }

        public override void ypohiu(Stream output)
        {
            output.Write(biebki, tomokh.bfpxhg(0), biebki.Length);

            // The kind is shifted by tomokh.bfpxhg(1) before the switch. Unknown kinds get
            // keywordA, the same keyword as case 3.
            switch (kind - tomokh.bfpxhg(1))
            {
                case 3:
                    output.Write(keywordA, tomokh.bfpxhg(0), keywordA.Length);
                    break;
                case 1:
                    output.Write(keywordE, tomokh.bfpxhg(0), keywordE.Length);
                    break;
                case 2:
                    output.Write(keywordC, tomokh.bfpxhg(0), keywordC.Length);
                    break;
                case 0:
                    output.Write(keywordF, tomokh.bfpxhg(0), keywordF.Length);
                    break;
                case 4:
                    output.Write(keywordD, tomokh.bfpxhg(0), keywordD.Length);
                    break;
                case 5:
                    output.Write(keywordB, tomokh.bfpxhg(0), keywordB.Length);
                    break;
                default:
                    output.Write(keywordA, tomokh.bfpxhg(0), keywordA.Length);
                    break;
            }

            output.Write(biebkh, tomokh.bfpxhg(0), biebkh.Length);

            // Only this kind goes through date formatting; its text is written as formatted bytes
            // and not through ieopgb.
            if (kind == tomokh.bfpxhg(5))
            {
                byte[] date = tommha.vgrlxm(ToPdfDate(text));
                output.Write(date, tomokh.bfpxhg(0), date.Length);
            }
            else
            {
                biebkj.ieopgb(output, text, tomokh.bfpxhg(0) != 0,
                    tomokh.bfpxhg(0) != 0);
            }

            output.Write(biebkf, tomokh.bfpxhg(0), biebkf.Length);
        }
    }
}
