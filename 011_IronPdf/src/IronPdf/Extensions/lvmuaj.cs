/*
 * Exception derived from lvmuad, so handlers catching lvmuad also catch this type and lvmuap; its
 * constructors forward their arguments unchanged.
 */
using System;

namespace IronPdf.Extensions {
    internal class lvmuaj: lvmuad {
        public lvmuaj() {
        }

        public lvmuaj(string message) : base(message) {
        }

        public lvmuaj(string message, Exception innerException) : base(message, innerException) {
        }
    }
}
