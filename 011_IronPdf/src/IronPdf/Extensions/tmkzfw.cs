/*
 * Builds a Comment-type node on tmkzfr whose text can be overridden. When a stored string is set,
 * it replaces the base text; when it is null, the base text is used.
 */
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using HtmlAgilityPack;
using System.Security.Cryptography;

namespace IronPdf.Extensions {
    internal sealed class tmkzfw : tmkzfr {
        internal tmkzfw(tmkzfn acsr, int acss) : base(HtmlAgilityPack.HtmlNodeType.Comment, acsr, acss) {
        }

        /// <summary>
        /// The getter reads through vxscfp, so it reports the override when one is present, while
        /// the setter writes only the override field.
        /// </summary>
        public override string vxscfo {

            get {
                return vxscfp;
            }

            set {
                ksmgcj = value;
            }

        }

        public override string vxscfp {

            get {
                if ((ksmgcj == null ? 1 : 0) != 0) {
                    return base.vxscfp;
                }

                return ksmgcj;
            }

        }

        public string jxnbvl {

            get {
                if ((ksmgcj == null ? 1 : 0) != 0) {
                    return base.vxscfp;
                }

                return ksmgcj;
            }

            // Assigning null here clears the override, so later reads fall back to the base text
            // again.
            set {
                ksmgcj = value;
            }

        }

        private string ksmgcj;
    }

}
