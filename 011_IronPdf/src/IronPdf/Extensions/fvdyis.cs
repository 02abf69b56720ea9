/*
 * Shared base for writers that turn one element into output bytes. Each writer holds the body it
 * belongs to and two flags set from outside. The class also keeps the one-byte delimiters that
 * subclasses frame their output with. Subclasses implement yprnwy, and yprnwx moves a writer to
 * another body.
 */
namespace IronPdf.Extensions {

    using System;
    using System.IO;

    internal abstract class fvdyis : fvdyip, fvdygs {

        public const Double ejuxuf = 20d;
        public static readonly byte[] ejuxug;
        public static readonly byte[] ejuxuh;
        public static readonly byte[] ejuxui;
        public static readonly byte[] ejuxuj;
        protected fvdylk ejuxuk;
        protected bool ejuxul;
        public bool ejuxum;

        /// <summary>
        /// Each delimiter is a single byte, built once and shared by every subclass.
        /// </summary>
        static fvdyis() {
            ejuxug = new Byte[1] { (byte)fvedlp.igfdbs(53) };
            ejuxuh = new byte[1] { (byte)fvedlp.igfdbs(49) };
            ejuxui = new byte[1] { (byte)fvedlp.igfdbs(36) };
            ejuxuj = new Byte[1] { (byte)fvedlp.igfdbs(51) };
        }

        protected fvdyis(fvdylk body) {
            ejuxuk = body;
        }

        public byte[] mvwhek(int number) {
            return fvdyfz.xkbtls(number.ToString());
        }

        /// <summary>
        /// Reports the flag set by ypgkdd, not the one set by ypgkdc.
        /// </summary>
        public virtual bool mvwhep() {
            return ejuxum;
        }

        public virtual void ypgkdc(bool value) {
            ejuxul = value;
        }

        public virtual void ypgkdd(bool value) {
            ejuxum = value;
        }

        public abstract void yprnwy(Stream output);

        public virtual void yprnwx(fvdylk body) {
            ejuxuk = body;
        }
    }
}
