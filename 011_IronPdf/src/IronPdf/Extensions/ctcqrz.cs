/*
 * Serializes one object to a stream from a numbered record, a ctcqsa settings object, a style
 * code, an optional text and a table of ctcqsb entries filled through the nvjxde overloads. yufoxk
 * takes a fresh object number from bsmqbs, adds fixed entries, and copies flags from the entries
 * into settings. It then writes a header, the object number, the settings and style-dependent text
 * tokens. Next come each entry, the optional text block and closing bytes, with bsmqbs.uldfqr
 * writing between the final two.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class ctcqrz : ctcqpq
    {
        public const Int32 bsmqcc = 19;
        public const Int32 bsmqcd = 14;
        public const Int32 bsmqce = 13;
        public const Int32 bsmqcf = 17;
        public const Int32 bsmqcg = 22;
        public const Int32 bsmqch = 16;
        public const Int32 bsmqci = 4;
        public const Int32 bsmqcj = 23;
        public const Int32 bsmqck = 3;
        public const Int32 bsmqcl = 0;
        public const Int32 bsmqcm = 9;
        public const Int32 bsmqcn = 15;
        public const Int32 bsmqco = 20;
        public const Int32 bsmqcp = 10;
        public const Int32 bsmqcq = 7;
        public const Int32 bsmqcr = 75;
        public const Int32 bsmqcs = 1;
        public const Int32 bsmqct = 2;
        public const Int32 bsmqcu = 18;
        public const Int32 bsmqcv = 12;
        public const Int32 bsmqcw = 8;
        public const Int32 bsmqcx = 5;
        public const Int32 bsmqcy = 6;
        public const Int32 bsmqcz = 2;
        public const Int32 bsmqda = 5;
        public const Int32 bsmqdb = 3;
        public const Int32 bsmqdc = 0;
        public const Int32 bsmqdd = 4;
        public const Int32 bsmqde = 10;
        public const Int32 bsmqdf = 6;
        public const Int32 bsmqdg = 9;
        public const Int32 bsmqdh = 7;
        public const Int32 bsmqdi = 8;
        public const Int32 bsmqdj = 1;

        private readonly ctcqsa settings;
        /// <summary>
        /// Keyed by each entry's mdjban() value, so a second entry with the same key replaces the
        /// first; Hashtable enumeration order does not follow insertion order.
        /// </summary>
        private readonly Hashtable entries;

        /// <summary>
        /// Reassigned from bsmqbs.yeu() at the start of every yufoxk call, so it holds the number
        /// from the most recent write.
        /// </summary>
        private Int32 objectNumber;

        private readonly Int32 number;
        private Int32 style;
        private String text = String.Empty;

        public ctcqrz(Int32 number, ctcqsa settings)
        {
            this.number = number;
            entries = new Hashtable();
            this.settings = settings;
        }

        /// <summary>
        /// Hands bsmqbs to the entry through vjvkrw before storing it, so every stored entry has
        /// been given it by the time yufoxk writes it.
        /// </summary>
        public void nvjxde(ctcqsb entry)
        {
            entry.vjvkrw(bsmqbs);

            entries[entry.mdjban()] = entry;
        }

        /// <summary>
        /// A null text makes the later text.Equals call in yufoxk throw; an empty string skips the
        /// text block.
        /// </summary>
        public void nvjxde(String text)
        {
            this.text = text;
        }

        /// <summary>
        /// Only 1 through 10 select specific tokens in yufoxk; any other value, including the
        /// default 0, takes the default branch.
        /// </summary>
        public void nvjxde(Int32 style)
        {
            this.style = style;
        }

        public override void yufoxk(Stream stream)
        {
            objectNumber = bsmqbs.yeu();

            // Added on every write, overwriting any entry a caller stored under the same key.
            entries[ctcrsw.rxbajm("fp4(po6ln79onwrrp", 61019)] = new ctcqsb(ctcrsw.rxbajm("fp4(po6ln79onwrrp", 61019), (Int64) number);
            if (settings.mgcrgp()) {
                entries[ctcrsw.rxbajm("{rnt8nnxc!nttsn a2j43r7146w68;0-", 61137)] = new ctcqsb(ctcrsw.rxbajm("{rnt8nnxc!nttsn a2j43r7146w68;0-", 61137), ctcrst.rxbajm(1) != 0);
            }

            if (bsmqbu) {
                entries[ctcrsw.rxbajm("zusw9oo0\"oqpp!b2k51sw8807:6<-.", 60492)] = new ctcqsb(ctcrsw.rxbajm("zusw9oo0\"oqpp!b2k51sw8807:6<-.", 60492), ctcrst.rxbajm(1) != 0);
            }

            // These checks run after the fixed entries are added and before settings.yufoxk, so
            // the settings flags already reflect the entries when settings writes itself.
            if (entries.ContainsKey(ctcrsw.rxbajm("42:/768<", 59279))) {
                settings.mgcrgp(ctcrst.rxbajm(1) != 0);
            }

            if (entries.ContainsKey(ctcrsw.rxbajm("4?,65=?.0", 60430))) {
                settings.mgcrgq(ctcrst.rxbajm(1) != 0);
            }

            stream.Write(ctcqpr.mwyyuo, ctcrst.rxbajm(0), ctcqpr.mwyyuo.Length);

            byte[] bytes = ctcqmy.ybh(ctcrsw.rxbajm("05;", 58323));
            stream.Write(bytes, ctcrst.rxbajm(0), bytes.Length);

            bytes = ctcqmy.ybh(ctcrsw.rxbajm("c!lxr:r4<27?>*ud~", 62334));
            stream.Write(bytes, ctcrst.rxbajm(0), bytes.Length);

            // The object number is obtained at the top of this method, so it must be read before
            // anything that depends on it is written.
            bytes = nyraxm(objectNumber);
            stream.Write(bytes, ctcrst.rxbajm(0), bytes.Length);

            settings.yufoxk(stream);

            // Styles 2–5 share one first token and 6–9 share another, and the second tokens pair
            // up as 2/6, 3/7, 4/8 and 5/9. For example, style 7 writes the token shared by 6–9 and
            // then the same second token as style 3.
            switch (style) {
            case 1:
                WriteText(stream, ctcrsw.rxbajm("f\'l|f8tag8", 59376));
                break;
            case 2:
                WriteText(stream, ctcrsw.rxbajm("94<;", 62634));
                WriteText(stream, ctcrsw.rxbajm("w$|%wf", 62612));
                break;
            case 3:
                WriteText(stream, ctcrsw.rxbajm("94<;", 62634));
                WriteText(stream, ctcrsw.rxbajm("V\'provctI$by{", 63266));
                break;
            case 4:
                WriteText(stream, ctcrsw.rxbajm("94<;", 62634));
                WriteText(stream, ctcrsw.rxbajm("g*tta`AKtr=", 59690));
                break;
            case 5:
                WriteText(stream, ctcrsw.rxbajm("94<;", 62634));
                WriteText(stream, ctcrsw.rxbajm("|+vdg", 58401));
                break;
            case 6:
                WriteText(stream, ctcrsw.rxbajm("y,svqcFLyw\"", 58881));
                WriteText(stream, ctcrsw.rxbajm("w$|%wf", 62612));
                break;
            case 7:
                WriteText(stream, ctcrsw.rxbajm("y,svqcFLyw\"", 58881));
                WriteText(stream, ctcrsw.rxbajm("V\'provctI$by{", 63266));
                break;
            case 8:
                WriteText(stream, ctcrsw.rxbajm("y,svqcFLyw\"", 58881));
                WriteText(stream, ctcrsw.rxbajm("g*tta`AKtr=", 59690));
                break;
            case 9:
                WriteText(stream, ctcrsw.rxbajm("y,svqcFLyw\"", 58881));
                WriteText(stream, ctcrsw.rxbajm("|+vdg", 58401));
                break;
            case 10:
                WriteText(stream, ctcrsw.rxbajm("m!asrcICzy \'", 58921));
                break;
            default:
                WriteText(stream, ctcrsw.rxbajm("44>+4", 59949));
                break;
            }

            if (bsmqbt) {
                WriteText(stream, ctcrsw.rxbajm("|x,w$", 58114));
            }

            // Writes a single byte whose value comes from ctcrst.rxbajm(bsmqch), only when
            // bsmqbs.yer().injbqi() is true.
            if (bsmqbs.yer().injbqi()) {
                stream.WriteByte((byte) ctcrst.rxbajm(bsmqch));
            }

            stream.Write(ctcqpr.mwyyuo, ctcrst.rxbajm(0), ctcqpr.mwyyuo.Length);

            WriteText(stream, ctcrsw.rxbajm("t#uj{oMG#)$.w", 63069));

            // Every entry is written, including the fixed ones added above, in Hashtable
            // enumeration order.
            foreach (ctcqsb entry in entries.Values) {
                entry.yufoxk(stream);
            }

            // The text block is written only when the text is non-empty, and it is wrapped in the
            // mwyyun and mwyyul byte sequences.
            if (!text.Equals(String.Empty)) {
                stream.Write(ctcqpr.mwyyuo, ctcrst.rxbajm(0), ctcqpr.mwyyuo.Length);

                WriteText(stream, ctcrsw.rxbajm("paip9oeu9\"", 58654));

                stream.Write(ctcqpr.mwyyun, ctcrst.rxbajm(0), ctcqpr.mwyyun.Length);

                WriteText(stream, text);

                stream.Write(ctcqpr.mwyyul, ctcrst.rxbajm(0), ctcqpr.mwyyul.Length);
            }

            // The closing mwyyul sequence is written both before and after bsmqbs.uldfqr, so
            // whatever uldfqr writes sits between the two.
            stream.Write(ctcqpr.mwyyul, ctcrst.rxbajm(0), ctcqpr.mwyyul.Length);

            bsmqbs.uldfqr(stream);

            stream.Write(ctcqpr.mwyyul, ctcrst.rxbajm(0), ctcqpr.mwyyul.Length);
        }

        /// <summary>
        /// Encodes the string with ctcqmy.ybh and writes all of the resulting bytes at the offset
        /// returned by ctcrst.rxbajm(0).
        /// </summary>
        private static void WriteText(Stream stream, String value)
        {
            byte[] bytes = ctcqmy.ybh(value);

            stream.Write(bytes, ctcrst.rxbajm(0), bytes.Length);
        }
    }
}
