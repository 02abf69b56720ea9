/*
 * Pairs a value with an object number, a generation and a writer. The two shorter constructors
 * both funnel into the four-argument one, taking the number and generation either from the caller
 * or from an existing xmuxws. During construction, the writer's ktcrsz object, when both exist, is
 * given the number and generation.
 */
namespace IronPdf.Extensions
{
    internal sealed class xmuxwr
    {
        internal static readonly byte[] vpintq;

        internal static readonly int vpintr;

        internal static readonly byte[] vpints;
        private int generation;
        private int number;
        internal xmuxxd vpintv;
        internal xmuxyr vpintw;

        internal xmuxwr(int objectNumber, xmuxxd value, xmuxyr writer) : this(objectNumber, xmuzqi.dmgoao(0), value, writer)
        {
        }

        internal xmuxwr(xmuxws reference, xmuxxd value, xmuxyr writer) : this(reference.metrjr, reference.metrjq, value, writer)
        {
        }

        internal xmuxwr(int objectNumber, int objectGeneration, xmuxxd value, xmuxyr writer)
        {
            vpintw = writer;
            number = objectNumber;
            generation = objectGeneration;
            vpintv = value;

            xmuxwf crypto = null;
            // A null writer is allowed; in that case, and when the writer has no ktcrsz, no crypto
            // call is made.
            if (writer != null)
            {
                crypto = writer.ktcrsz;
            }

            if (crypto != null)
            {
                crypto.udjekp(objectNumber, objectGeneration);
            }
        }

        public xmuxws aqrurj
        {
            // Builds a new xmuxws on every read, using the current value's bahymw as its type.
            get { return new xmuxws(vpintv.bahymw, number, generation); }
        }
    }
}
