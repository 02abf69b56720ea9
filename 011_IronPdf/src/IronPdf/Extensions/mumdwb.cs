/*
 * Abstract base for elements that are also mumdtg objects; it keeps a mumdyu document and two
 * flags, set by the vjbno* methods, for subclasses, which write themselves to a Stream in xtysvf.
 */
using IronPdf.Extensions;
using System.IO;

namespace IronPdf.Extensions
{
    internal abstract class mumdwb : mumdtg, mumdvz, mumduc
    {
        protected mumdwb() : base(string.Empty, new mumdtm())
        {
        }

        /// <summary>
        /// Writes number as decimal text, so 42 becomes the bytes of "42".
        /// </summary>
        public byte[] bccrrb(int number)
        {
            return mumdtj.vqkxrf(number.ToString());
        }

        public override bool wejxwm()
        {
            return mumfwq.eyypbk(0) != 0;
        }

        public void vjbnol(bool value)
        {
            this.rnyjjk = value;
        }

        public void vjbnom(bool value)
        {
            this.rnyjjl = value;
        }

        public void vjbnon(mumdyu document)
        {
            this.rnyjjj = document;
        }

        public abstract void xtysvf(Stream output);

        protected mumdyu rnyjjj;

        protected bool rnyjjk;

        protected bool rnyjjl;
    }
}
