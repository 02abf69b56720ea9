/*
 * Writes one entry taken from an lvmswr to a stream: the base gkdnwd bytes, a key chosen by the
 * entry's type number from six byte arrays, the base gkdnwc bytes, the value, and the base gkdnwa
 * bytes. A value whose type equals lvmxrj.dykfqh(30) is parsed as a date and reformatted, and any
 * other value is passed to gkdnwf.kukuue as text.
 */
using System;
using System.IO;
namespace IronPdf.Extensions
{
    internal class lvmtbe : lvmsyi
    {
        private static readonly byte[] keyType4;
        private static readonly byte[] keyType6;
        private static readonly byte[] keyType3;
        private static readonly byte[] keyType5;
        private static readonly byte[] keyType2;
        private static readonly byte[] keyType1;
        /// <summary>
        /// The constructor replaces both fields with entry.fqigiz and entry.xoyfbz, so the empty
        /// string and -1 are only initial values.
        /// </summary>
        private readonly string entryValue = "";
        private readonly int entryType = -1;
        public lvmtbe(lvmtba document, lvmswr entry) : base(document)
        {
            entryType = entry.xoyfbz;
            entryValue = entry.fqigiz;
        }
        public override void ytbnwn(System.IO.Stream stream)
        {
            stream.Write(lvmsyi.gkdnwd, lvmxrj.dykfqh(0), lvmsyi.gkdnwd.Length);
            // Case k selects keyType(k+1) for k from 0 to 5, and every other result falls back to
            // keyType4, so an unrecognised type is written with the same key as case 3.
            switch (entryType - lvmxrj.dykfqh(1))
            {
                case 0:
                    stream.Write(keyType1, lvmxrj.dykfqh(0), keyType1.Length);
                    break;
                case 1:
                    stream.Write(keyType2, lvmxrj.dykfqh(0), keyType2.Length);
                    break;
                case 2:
                    stream.Write(keyType3, lvmxrj.dykfqh(0), keyType3.Length);
                    break;
                case 3:
                    stream.Write(keyType4, lvmxrj.dykfqh(0), keyType4.Length);
                    break;
                case 4:
                    stream.Write(keyType5, lvmxrj.dykfqh(0), keyType5.Length);
                    break;
                case 5:
                    stream.Write(keyType6, lvmxrj.dykfqh(0), keyType6.Length);
                    break;
                default:
                    stream.Write(keyType4, lvmxrj.dykfqh(0), keyType4.Length);
                    break;
            }
            stream.Write(lvmsyi.gkdnwc, lvmxrj.dykfqh(0), lvmsyi.gkdnwc.Length);
            // The date check uses the raw entryType, not the shifted switch value, so it is
            // independent of which key was written.
            if (entryType == lvmxrj.dykfqh(30))
            {
                byte[] bytes = lvmsvp.bkwyji(FormatDate(entryValue));
                stream.Write(bytes, lvmxrj.dykfqh(0), bytes.Length);
            }
            else
            {
                gkdnwf.kukuue(stream, entryValue, lvmxrj.dykfqh(0) != 0, lvmxrj.dykfqh(0) != 0);
            }
            stream.Write(lvmsyi.gkdnwa, lvmxrj.dykfqh(0), lvmsyi.gkdnwa.Length);
        }
        /// <summary>
        /// DateTime.Parse reads the text with the current culture, and any failure, including null
        /// or unparseable text, is caught so the current local time is used instead. A bad value
        /// therefore never throws but is replaced. The result is formatted with the pattern string
        /// from lvmxri.dykfqh(311581).
        /// </summary>
        private string FormatDate(string text)
        {
            System.DateTime date;
            try
            {
                date = DateTime.Parse(text);
            }
            catch
            {
                date = System.DateTime.Now;
            }
            return date.ToString(lvmxri.dykfqh(311581));
        }
    }
}
