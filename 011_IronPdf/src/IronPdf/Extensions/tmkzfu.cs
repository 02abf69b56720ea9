/*
 * Holds six values fixed at construction: a tmkzfv, three integers and two strings. Each value is
 * exposed through a read-only property, with no setter or validation.
 */
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using HtmlAgilityPack;
using System.Security.Cryptography;

namespace IronPdf.Extensions {
    internal sealed class tmkzfu {
        /// <summary>
        /// The argument order differs from the property order: acso is returned by brucki, acsp by
        /// bruckh and acsq by bruckg. Swapping any of the last three arguments silently changes
        /// what those properties report.
        /// </summary>
        internal tmkzfu(tmkzfv acsl, int acsm, int acsn, int acso, string acsp, string acsq) {
            rtvisy = acsl;
            rtvisz = acsm;
            rtvita = acsn;
            rtvitd = acso;
            rtvitc = acsp;
            rtvitb = acsq;
        }

        public tmkzfv bruckd {

            get {
                return rtvisy;
            }

        }

        public int brucke {

            get {
                return rtvisz;
            }

        }

        public int bruckf {

            get {
                return rtvita;
            }

        }

        public string bruckg {

            get {
                return rtvitb;
            }

        }

        public string bruckh {

            get {
                return rtvitc;
            }

        }

        public int brucki {

            get {
                return rtvitd;
            }

        }

        private tmkzfv rtvisy;

        private int rtvisz;

        private int rtvita;

        private string rtvitb;

        private string rtvitc;

        private int rtvitd;

    }

}
