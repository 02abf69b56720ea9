/*
 * Holds a group of flags, an integer width, an optional string and a size code, and reads them
 * back through short accessor methods. It also keeps the ggafct options object passed in at
 * construction. The constructor seeds the width and several flags from ggakdd.aibjvo. The
 * remaining fields keep their defaults until setters run. The string clientUrl and the code
 * enforcePaperSize change together: jhjonu(int, string) sets both once avkz accepts the code, avla
 * clears both, and the two-string jhjonu replaces the string only on a match. Byte forms of the
 * string and of the derived index come from ggaexi.avfh.
 */
using IronPdf.Extensions;
using System;

namespace IronPdf.Extensions {
    internal class ggafcv {
        #region Properties
        private bool allowAltering;
        private bool customSizingAllowed;
        private int customPaperWidth;
        /// <summary>
        /// Readonly and used only by jhjonu(ggafaw), which forwards the config to the object
        /// returned by options.avkg().
        /// </summary>
        private readonly ggafct options;
        private bool author;
        private bool copyright;
        private bool header;
        private bool ocr;
        private string clientUrl;
        /// <summary>
        /// Besides its default, only avkz and avla write this field, and avkz stores only 0, 1, 2,
        /// 4 or 8.
        /// </summary>
        private int enforcePaperSize;
        private bool lockPdf;
        private bool allowBothOption;
        #endregion
        #region Constructors
        public ggafcv(ggafct options) {
            // The allowAltering, header, lockPdf, allowBothOption, clientUrl and enforcePaperSize
            // fields are not set here and keep their default values.
            customSizingAllowed = ggakdd.aibjvo(1) != 0;
            customPaperWidth = ggakdd.aibjvo(2);
            author = ggakdd.aibjvo(1) != 0;
            copyright = ggakdd.aibjvo(1) != 0;
            ocr = ggakdd.aibjvo(1) != 0;

            this.options = options;
        }
        #endregion
        #region Methods

        /// <summary>
        /// Codes 2, 4 and 8 each pick their own ggakdd.aibjvo lookup, and any other code, including
        /// 0 and 1, takes the default lookup; for example, code 4 returns ggakdd.aibjvo(2).
        /// </summary>
        private int PaperSizeIndex() {
            switch (enforcePaperSize) {
                case 2:
                    return ggakdd.aibjvo(1);
                case 4:
                    return ggakdd.aibjvo(2);
                case 8:
                    return ggakdd.aibjvo(3);
                default:
                    return ggakdd.aibjvo(0);
            }
        }

        public int jhjonv() => customPaperWidth;

        public byte[] avkp() => ggaexi.avfh(this.clientUrl);

        public int jhjonw() => PaperSizeIndex();

        /// <summary>
        /// The index is turned into its decimal text before conversion, so code 8 yields the bytes
        /// of the text of ggakdd.aibjvo(3).
        /// </summary>
        public byte[] avks() => ggaexi.avfh(PaperSizeIndex().ToString());

        public int jhjonx() => this.enforcePaperSize;

        public bool avkq() => lockPdf;

        public bool avkt() => this.allowAltering;

        public bool avkv() => customSizingAllowed;

        public bool avkx() => null != clientUrl;

        public bool jhjony() => this.author;

        public bool jhjonz() => this.copyright;

        public bool jhjooa() => this.header;

        public bool jhjoob() => this.ocr;

        public bool jhjooc() => allowBothOption;

        public void jhjonu(ggafaw globalConfig) => options.avkg().duyvms(globalConfig);

        public void jhjonu(bool allowed) => allowAltering = allowed;

        public void jhjonv(bool allowed) => customSizingAllowed = allowed;

        public void jhjonw(bool allowed) => author = allowed;

        public void jhjonx(bool allowed) => copyright = allowed;

        /// <summary>
        /// Equals is called on clientUrl, so a string must already be set. The replacement passes
        /// through ggafda.fbrlgt, like the compared value, so later matches use the same form.
        /// </summary>
        public bool jhjonu(string current, string replacement) {
            if (!clientUrl.Equals(ggafda.fbrlgt(current))) return ggakdd.aibjvo(0) != 0;
            this.clientUrl = ggafda.fbrlgt(replacement);
            return ggakdd.aibjvo(1) != 0;
        }

        /// <summary>
        /// Sets ocr through jhjonz and allowBothOption through jhjoob.
        /// </summary>
        public void avkr() {
            jhjonz(ggakdd.aibjvo(1) != 0);
            jhjoob(ggakdd.aibjvo(1) != 0);
        }

        /// <summary>
        /// Each of these one-line methods sets a single field through its setter: avku sets
        /// allowBothOption, avkw sets allowBothOption and avky sets ocr.
        /// </summary>
        public void avku() => jhjoob(ggakdd.aibjvo(1) != 0);

        public void avkw() => jhjoob(ggakdd.aibjvo(0) != 0);

        public void avky() => jhjonz(ggakdd.aibjvo(0) != 0);

        public void jhjony(bool allowed) => header = allowed;

        public void jhjonz(bool onOcr) => ocr = onOcr;

        /// <summary>
        /// A null argument is stored and clears the value. A non-null string is stored only when
        /// its length equals ggakdd.aibjvo(4); any other length is ignored without notice.
        /// </summary>
        public void jhjonu(string clientUrl) {
            if (clientUrl != null && clientUrl.Length != ggakdd.aibjvo(4)) return;
            this.clientUrl = clientUrl;
        }

        /// <summary>
        /// avkz runs before clientUrl is assigned, so a first call with size 0 fails: clientUrl is
        /// still null, and avkz(0) rejects it.
        /// </summary>
        public bool jhjonu(int size, string creatorName) {
            if (this.clientUrl != null && !clientUrl.Equals(ggafda.fbrlgt(creatorName))) return ggakdd.aibjvo(0) != 0;
            if (!avkz(size)) return ggakdd.aibjvo(0) != 0;
            this.clientUrl = ggafda.fbrlgt(creatorName);
            return ggakdd.aibjvo(1) != 0;
        }

        /// <summary>
        /// Accepts 1, 2, 4 and 8, and accepts 0 only while a string is set. Any other value returns
        /// without changing state.
        /// </summary>
        public bool avkz(int size) {
            switch (size) {
                case 0:
                    if (clientUrl == null) return ggakdd.aibjvo(0) != 0;
                    break;
                case 1:
                case 2:
                case 4:
                case 8:
                    break;
                default:
                    return ggakdd.aibjvo(0) != 0;
            }
            this.enforcePaperSize = size;
            return ggakdd.aibjvo(1) != 0;
        }

        public void jhjooa(bool lockPdf) => this.lockPdf = lockPdf;

        public void jhjoob(bool bothOption) => allowBothOption = bothOption;

        /// <summary>
        /// Equals is called on this.clientUrl, so a string must be set. On a match, both the code
        /// and the string are cleared.
        /// </summary>
        public bool avla(string clientUrl) {
            if (!this.clientUrl.Equals(ggafda.fbrlgt(clientUrl))) return ggakdd.aibjvo(0) != 0;
            this.enforcePaperSize = ggakdd.aibjvo(0);
            this.clientUrl = null;
            return ggakdd.aibjvo(1) != 0;
        }
        #endregion
    }
}
