/*
 * Abstract base for elements that are not mumdtg objects: it keeps the mumdyu document given to
 * the constructor or to vjbnon, plus two flags, of which bjrfux is also read back through jvaqpn.
 */
using IronPdf.Extensions;
using System.IO;

namespace IronPdf.Extensions
{
    internal abstract class mumdwc : mumdvz, mumduc
    {
        protected mumdwc(mumdyu document)
        {
            this.bjrfuv = document;
        }

        public byte[] jvaqpi(int number)
        {
            return mumdtj.vqkxrf(number.ToString());
        }

        public virtual bool jvaqpn()
        {
            return this.bjrfux;
        }

        public virtual void vjbnol(bool value)
        {
            this.bjrfuw = value;
        }

        public virtual void vjbnom(bool value)
        {
            this.bjrfux = value;
        }

        public virtual void vjbnon(mumdyu document)
        {
            this.bjrfuv = document;
        }

        public abstract void xtysvf(Stream output);

        public const double bjrfuq = 20.0;

        /// <summary>
        /// Subclasses such as mumdwf frame each written value as bjrfuu, a marker, bjrfut, the
        /// value, then bjrfur.
        /// </summary>
        public static readonly byte[] bjrfur;

        public static readonly byte[] bjrfus;

        public static readonly byte[] bjrfut;

        public static readonly byte[] bjrfuu;

        protected mumdyu bjrfuv;

        protected bool bjrfuw;

        public bool bjrfux;
    }
}
