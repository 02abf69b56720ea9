/*
 * Abstract base for an element that also acts as a content item: it keeps a shared vswosj state
 * and two flags, all set through setters, encodes integers as the bytes of their decimal text, and
 * leaves writing to a stream to subclasses' yakeie.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal abstract class vswopq : vswomv, vswopo, vswonr
    {
        protected vswosj lyurgr;

        protected bool lyurgs;

        protected bool lyurgt;

        protected vswopq() : base(string.Empty, new vswonb()) { }

        /// <summary>
        /// The integer is first turned into decimal text, and that text is encoded by
        /// vswomy.kcgeka.
        /// </summary>
        public byte[] uniooi(int value)
        {
            return vswomy.kcgeka(value.ToString());
        }

        public override bool uniooj() { return vswqqf.ymnhmm(0) != 0; }

        public void yabpkh(bool value) { lyurgs = value; }

        public void yabpki(bool value) { lyurgt = value; }

        public void yabpkj(vswosj state) { lyurgr = state; }

        public abstract void yakeie(Stream stream);
    }
}
