/*
 * Represents one information element read from an lmbtci: its kind selects which of six fixed keys
 * is written, and its value follows. Writing emits uadbal, the key, uadbak, the value and uadbai.
 * For the kind equal to lmbyhb.ykscjw(30), the value is reformatted as a date; otherwise
 * uadbam.vbxiop writes it.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.IO;

    internal class lmbtgv : lmbtdz
    {
        private static readonly byte[] fourthKey;
        private static readonly byte[] sixthKey;
        private static readonly byte[] thirdKey;
        private static readonly byte[] fifthKey;
        private static readonly byte[] secondKey;
        private static readonly byte[] firstKey;
        private readonly string value = string.Empty;
        private readonly int kind = -1;

        /// <summary>
        /// Builds the six key byte arrays once for the type, before any instance is created.
        /// </summary>
        static lmbtgv()
        {
            fourthKey = lmbtbg.avcx(lmbyha.ykscjw(281824));
            sixthKey = lmbtbg.avcx(lmbyha.ykscjw(281848));
            thirdKey = lmbtbg.avcx(lmbyha.ykscjw(281802));
            secondKey = lmbtbg.avcx(lmbyha.ykscjw(281792));
            firstKey = lmbtbg.avcx(lmbyha.ykscjw(281815));
            fifthKey = lmbtbg.avcx(lmbyha.ykscjw(281808));
        }

        /// <summary>
        /// The field initializers are replaced here by source's members, so a null source throws.
        /// </summary>
        public lmbtgv(lmbtgr owner, lmbtci source) : base(owner)
        {
            kind = source.ytjvft;
            value = source.ldpqcd;
        }

        /// <summary>
        /// Convert a date string to a valid PDF date specifier.
        /// If the date cannot be parsed, the current date and
        /// time will be returned.
        /// </summary>
        /// <param name="date">The original date specifier.</param>
        /// <returns>The converted date specifier</returns>
        private string FormatDate(string date)
        {
            DateTime dt;
            try
            {
                // DateTime.Parse uses the current culture. Any failure, null included, reaches the
                // bare catch, so an input like "not a date" yields the current local time.
                dt = DateTime.Parse(date);
            }
            catch
            {
                dt = DateTime.Now;
            }

            return dt.ToString(lmbyha.ykscjw(281781));
        }

        public override void yvufcq(Stream output)
        {
            output.Write(uadbal, 0, uadbal.Length);

            switch (kind)
            {
                case 1:
                    output.Write(firstKey, 0, firstKey.Length);
                    break;

                case 2:
                    output.Write(secondKey, 0, secondKey.Length);
                    break;

                case 3:
                    output.Write(thirdKey, 0, thirdKey.Length);
                    break;

                case 5:
                    output.Write(fifthKey, 0, fifthKey.Length);
                    break;

                case 6:
                    output.Write(sixthKey, 0, sixthKey.Length);
                    break;

                // Kind 4 and every unlisted kind, such as 0 or 7, share fourthKey.
                case 4:
                default:
                    output.Write(fourthKey, 0, fourthKey.Length);
                    break;
            }

            output.Write(uadbak, 0, uadbak.Length);

            if (kind == lmbyhb.ykscjw(30))
            {
                byte[] valueBytes = lmbtbg.avcx(FormatDate(value));
                output.Write(valueBytes, 0, valueBytes.Length);
            }
            else
            {
                uadbam.vbxiop(output, value, false, false);
            }

            output.Write(uadbai, 0, uadbai.Length);
        }
    }
}
