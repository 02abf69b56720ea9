/*
 * Writes one numbered object with its generation to a stream, framed by two fixed byte sequences
 * around the object's own output. If the writer has a crypto helper (hjmlxv), construction passes
 * it the number and generation, so that happens before rqapjw runs. rqapjw emits the number text,
 * a separator byte, the generation text and wjoxrp, then lets the object write itself through
 * ygugsm with the same writer, and closes with wjoxrn. ecaivd builds a ywnhwr reference from the
 * same pair.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class ywnhwq
    {
        internal ywnhwq(int number, ywnhxc obj, ywnhyq writer) : this(number, ywnjqh.llstbb(0), obj, writer)
        {
        }

        internal ywnhwq(ywnhwr reference, ywnhxc obj, ywnhyq writer) : this(reference.bhmqjf, reference.bhmqje, obj, writer)
        {
        }

        /// <summary>
        /// A null writer is allowed: the crypto step is skipped, and rqapjw later passes that null
        /// writer on to the object's ygugsm.
        /// </summary>
        internal ywnhwq(int number, int generation, ywnhxc obj, ywnhyq writer)
        {
            ywnhwe crypto;
            this.wjoxrt = writer;
            wjoxrr = number;
            wjoxrq = generation;
            wjoxrs = obj;
            if (writer != null)
            {
                crypto = writer.hjmlxv;
                if (crypto != null)
                    crypto.ikmciy(number, generation);
            }
        }

        internal void rqapjw(Stream output)
        {
            byte[] strBytes = ywnhna.osyctr(wjoxrr.ToString());
            output.Write(strBytes, ywnjqh.llstbb(0), strBytes.Length);
            output.WriteByte((byte)ywnjqh.llstbb(38));
            strBytes = ywnhna.osyctr(wjoxrq.ToString());
            output.Write(strBytes, ywnjqh.llstbb(0), strBytes.Length);
            output.Write(wjoxrp, ywnjqh.llstbb(0), wjoxrp.Length);
            wjoxrs.ygugsm(wjoxrt, output);
            output.Write(wjoxrn, ywnjqh.llstbb(0), wjoxrn.Length);
        }

        public ywnhwr ecaivd
        {
            get
            {
                // The reference also carries the object's rlbxlz value, so it is read from wjoxrs
                // at each call.
                return new ywnhwr(wjoxrs.rlbxlz, wjoxrr, wjoxrq);
            }
        }

        protected int wjoxrq;

        protected int wjoxrr;

        internal ywnhxc wjoxrs;

        internal ywnhyq wjoxrt;

        internal static readonly byte[] wjoxrn = ywnhna.osyctr(ywnjqk.llstbl("", 62731));

        internal static readonly byte[] wjoxrp = ywnhna.osyctr(ywnjqk.llstbl("", 62439));

        /// <summary>
        /// Combined length of the two fixed frames, i.e. the bytes rqapjw adds beyond the two
        /// number texts, the separator byte and the object's own output.
        /// </summary>
        internal static readonly int wjoxro = wjoxrp.Length + wjoxrn.Length;
    }
}
