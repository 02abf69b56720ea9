/*
 * Wraps text or bytes in a curapf-based object whose kind comes from curcik.emplcv(0) unless a
 * caller supplies one, and can instead pre-fill a buffer of a given length. When written through
 * xipgem to a curanc stream, it first records that stream's qlogyf in lixtfm, then lets the base
 * class write.
 */
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;

namespace IronPdf.Extensions
{
    internal sealed class curaoy : curapf
    {
        private int recordedValue;

        public curaoy(string text) : base(curcik.emplcv(0), text)
        {
        }
        public curaoy(byte[] bytes) : base(curcik.emplcv(0), bytes)
        {
        }
        /// <summary>
        /// The base receives a null array, so swflcc is allocated here; a zero length gives an
        /// empty buffer, and a negative length throws when the array is created.
        /// </summary>
        public curaoy(int length) : base(curcik.emplcv(0), default(byte[]))
        {
            swflcc = new byte[length];
            var index = curcik.emplcv(0);
            do
            {
                if (index >= length)
                {
                    break;
                }
                // Every slot gets the same byte, taken from curcik.emplcv(36).
                swflcc[index] = (byte)curcik.emplcv(36);
                index = index + curcik.emplcv(1);
            }
            while (true);
        }
        public curaoy(int kind, string text) : base(kind, text)
        {
        }
        public curaoy(int kind, byte[] bytes) : base(kind, bytes)
        {
        }

        /// <summary>
        /// lixtfm is set before base.xipgem runs, so it holds the tracked stream's qlogyf as it was
        /// before this object's own output.
        /// </summary>
        public override void xipgem(curaqt writer, Stream output)
        {
            var trackedStream = output as curanc;
            if (trackedStream != null)
            {
                // For any other stream type lixtfm keeps its earlier value, which is 0 until a
                // curanc write happens.
                lixtfm = trackedStream.qlogyf;
            }

            base.xipgem(writer, output);
        }

        public int lixtfm
        {
            get
            {
                return recordedValue;
            }
            private set
            {
                recordedValue = value;
            }
        }

        /// <summary>
        /// Reports the current swflcc length, falling back to curcik.emplcv(0) when no buffer
        /// exists.
        /// </summary>
        public int lixtfn
        {
            get
            {
                if (swflcc != null)
                {
                    return swflcc.Length;
                }
                return curcik.emplcv(0);
            }
        }
    }
}
