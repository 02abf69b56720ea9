/*
 * Abstract base that is both a ywnhmx dictionary, built on an empty string and a fresh ywnhnd, and
 * a ywnhpq element. Subclasses write themselves to a Stream through ykvxjw, and callers set two
 * flags and a shared ywnhsl state before writing.
 */
using System.IO;
namespace IronPdf.Extensions
{
    internal abstract class ywnhps : ywnhmx, ywnhpq, ywnhnt
    {
        protected ywnhsl kkiung;

        protected bool kkiunh;
        protected bool kkiuni;

        /// <summary>Initializes internal data.</summary>
        protected ywnhps() : base(string.Empty, new ywnhnd())
        {
        }

        #region Methods.

        /// <summary>Returns a byte array containing the bytes of an integer's text.</summary>
        public byte[] hgfbfq(int value)
        {
            // The text comes from int.ToString, so 42 yields whatever ywnhna.osyctr produces for
            // "42".
            return ywnhna.osyctr(value.ToString());
        }

        public override bool qbihkk()
        {
            return ywnjqh.llstbb(0) != 0;
        }

        #endregion

        #region Implementation.

        public abstract void ykvxjw(Stream stream);

        public void ykbwdz(bool value)
        {
            kkiunh = value;
        }

        public void ykbwea(bool value)
        {
            kkiuni = value;
        }

        public void ykbweb(ywnhsl state)
        {
            kkiung = state;
        }

        #endregion
    }
}
