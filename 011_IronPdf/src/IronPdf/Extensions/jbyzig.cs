/*
 * Abstract base for elements that write themselves to a stream as fixed byte sequences; subclasses
 * supply the two abstract writers ricytw and ricytx. Each instance keeps a document reference and
 * a jbyzgn formatting object built from that document and the current properties, and both change
 * together when the document or properties are replaced. Seven boolean flags have getter and
 * setter pairs, and the first five choose which option byte sequences the private write helpers
 * emit.
 */
using System.IO;

namespace IronPdf.Extensions {
    internal abstract class jbyzig : jbyzcy, jbyzfr, jbyzdu {
        public const double defava = 20d;
        private static readonly byte[] firstOptionBytes;
        private static readonly byte[] optionsPrefixBytes;
        private static readonly byte[] secondOptionBytes;
        private static readonly byte[] thirdOptionBytes;
        private static readonly byte[] extraBytes;
        private static readonly byte[] fourthOptionBytes;
        private static readonly byte[] fifthOptionBytes;
        private static readonly byte[] reservedBytes;
        public static readonly byte[] defavj;
        public static readonly byte[] defavk;
        public static readonly byte[] defavl;
        public static readonly byte[] defavm;
        private bool firstOption;
        private bool secondOption;
        private bool thirdOption;
        private bool fourthOption;
        private bool fifthOption;
        /// <summary>
        /// Created in the constructor and recreated by the qjxclp setter from defavv and the new
        /// properties; wvljks passes a replacement document on to it.
        /// </summary>
        private jbyzgn formatting;
        private bool sixthOption;
        private bool seventhOption;
        /// <summary>
        /// Document given to the constructor; subclasses use it while writing. It is null when a
        /// subclass passes null, until wvljks sets it.
        /// </summary>
        protected jbyzim defavv;
        #region Methods
        protected abstract void ricytw(System.IO.Stream stream);
        protected abstract void ricytx(System.IO.Stream stream);
        protected jbyzig(jbyzim document) : this(document, new jbyzde()) {
        }
        protected jbyzig(jbyzim document, jbyzde properties) : base(string.Empty, properties) {
            defavv = document;
            formatting = new jbyzgn(defavv, properties);
        }
        /// <summary>
        /// Writes defavm and the options prefix, then the bytes of each enabled flag in the fixed
        /// order second, third, fourth, fifth. With all four off, only the two leading sequences
        /// are written. The first flag is handled by WriteOptionalSuffix instead.
        /// </summary>
        private void WriteOptions(System.IO.Stream stream) {
            stream.Write(defavm, jbzaiw.upnwfu(0), defavm.Length);
            stream.Write(optionsPrefixBytes, jbzaiw.upnwfu(0), optionsPrefixBytes.Length);
            if (secondOption) {
                stream.Write(secondOptionBytes, jbzaiw.upnwfu(0), secondOptionBytes.Length);
            }
            if (thirdOption) {
                stream.Write(thirdOptionBytes, jbzaiw.upnwfu(0), thirdOptionBytes.Length);
            }
            if (fourthOption) {
                stream.Write(fourthOptionBytes, jbzaiw.upnwfu(0), fourthOptionBytes.Length);
            }
            if (fifthOption) {
                stream.Write(fifthOptionBytes, jbzaiw.upnwfu(0), fifthOptionBytes.Length);
            }
        }
        private void WriteTerminator(System.IO.Stream stream) {
            stream.Write(defavj, jbzaiw.upnwfu(0), defavj.Length);
        }
        /// <summary>
        /// With firstOption set the output is defavl, firstOptionBytes, defavj; with it clear it is
        /// just defavj, the same as WriteTerminator.
        /// </summary>
        private void WriteOptionalSuffix(System.IO.Stream stream) {
            if (firstOption) {
                stream.Write(defavl, jbzaiw.upnwfu(0), defavl.Length);
                stream.Write(firstOptionBytes, jbzaiw.upnwfu(0), firstOptionBytes.Length);
            }
            stream.Write(defavj, jbzaiw.upnwfu(0), defavj.Length);
        }
        private void WritePrefixedTerminator(System.IO.Stream stream) {
            stream.Write(defavl, jbzaiw.upnwfu(0), defavl.Length);
            stream.Write(defavj, jbzaiw.upnwfu(0), defavj.Length);
        }
        public override bool wvljkp() {
            return jbzaiw.upnwfu(0) != 0;
        }
        public bool mjwrmp() {
            return firstOption;
        }
        public bool mjwrmq() {
            return secondOption;
        }
        public bool mjwrmr() {
            return thirdOption;
        }
        public bool mjwrms() {
            return fourthOption;
        }
        public bool mjwrmt() {
            return fifthOption;
        }
        /// <summary>
        /// The sixth and seventh flags are only stored and read back here; none of the write
        /// helpers in this class looks at them.
        /// </summary>
        public bool mjwrmu() {
            return sixthOption;
        }
        public bool mjwrmv() {
            return seventhOption;
        }
        public void mjwrmp(bool value) {
            firstOption = value;
        }
        public void mjwrmq(bool value) {
            secondOption = value;
        }
        public void mjwrmr(bool value) {
            thirdOption = value;
        }
        public void mjwrms(bool value) {
            fourthOption = value;
        }
        public void mjwrmt(bool value) {
            fifthOption = value;
        }
        public void wvljkq(bool value) {
            sixthOption = value;
        }
        public void wvljkr(bool value) {
            seventhOption = value;
        }
        /// <summary>
        /// Both the field and the formatting object get the new document so they stay in step.
        /// </summary>
        public void wvljks(jbyzim document) {
            defavv = document;
            formatting.wvljks(defavv);
        }

        #endregion
        #region Properties
        public override jbyzde qjxclp {
            set {
                // The base value is set first, then formatting is rebuilt from the current defavv,
                // so calling wvljks before this setter makes the new formatting use the new
                // document.
                base.qjxclp = value;
                formatting = new jbyzgn(defavv, value);
            }
        }

        #endregion
        /// <summary>
        /// Static readonly arrays must be assigned here. Four of them are single bytes from
        /// jbzaiw.upnwfu; the rest are the results of jbyzdb.ybs.
        /// </summary>
        static jbyzig() {
            firstOptionBytes = jbyzdb.ybs(jbzaiz.upnwfu("", 63558));
            defavk = new byte[] { (byte)jbzaiw.upnwfu(69) };
            fourthOptionBytes = jbyzdb.ybs(jbzaiz.upnwfu("", 61637));
            extraBytes = jbyzdb.ybs(jbzaiz.upnwfu("", 62144));
            optionsPrefixBytes = jbyzdb.ybs(jbzaiz.upnwfu("", 61019));
            defavl = new byte[] { (byte)jbzaiw.upnwfu(38) };
            defavj = new byte[] { (byte)jbzaiw.upnwfu(72) };
            fifthOptionBytes = jbyzdb.ybs(jbzaiz.upnwfu("", 61137));
            defavm = new byte[] { (byte)jbzaiw.upnwfu(70) };
            thirdOptionBytes = jbyzdb.ybs(jbzaiz.upnwfu("", 60492));
            secondOptionBytes = jbyzdb.ybs(jbzaiz.upnwfu("", 59279));
            reservedBytes = jbyzdb.ybs(jbzaiz.upnwfu("", 60430));
        }
    }
}
