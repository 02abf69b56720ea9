/*
 * Exposes one lazily created shared instance. The static efxtgx forwards its two strings to the
 * instance method efxtgw, whose body is empty, so calls have no effect.
 */
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using HtmlAgilityPack;
using System.Security.Cryptography;

namespace IronPdf.Extensions {
    internal sealed class tmkzfz {
        internal static tmkzfz roerwx;

        internal static tmkzfz asapsm {
            get {
                if (roerwx == null) {
                    roerwx = new tmkzfz();
                }

                return roerwx;
            }

        }

        private void efxtgw(string actc, string actd) {

        }

        public static void efxtgx(string acte, string actf) {
            asapsm.efxtgw(acte, actf);
        }

    }

}
