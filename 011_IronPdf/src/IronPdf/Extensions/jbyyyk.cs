/*
 * COM-visible wrapper whose methods call static members of jbyyyj and return their results
 * unchanged; it keeps no state of its own.
 */
namespace IronPdf.Extensions {
    using System;
    using System.Runtime.InteropServices;
    /// <summary>
    /// The fixed Guid gives the class a stable COM identity, and AutoDispatch lets clients bind to
    /// its members at runtime through IDispatch.
    /// </summary>
    [Guid("ebc25cf6-9120-4283-b972-0e5520d0000F")]
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [ComVisible(true)]
    internal sealed class jbyyyk {
        public bool ktgmge(string value) {
            var g = jbyyyj.nlugbx(value);
            return g;
        }

        public bool ktgmgf(string value) {
            // The flag passed on is true only when jbzaiw.upnwfu(1) returns nonzero.
            var g = jbyyyj.nlugby(value, jbzaiw.upnwfu(1) != 0);
            return g;
        }

        public bool ktgmgg(string value) {
            var g = jbyyyj.nlugab(value);
            return g;
        }

        public bool ktgmge(string first, string second) {
            var g = jbyyyj.nlugae(first, second);
            return g;
        }

        public void xzi(string value) {
            jbyyyj.nlugad(value);
        }

        public string ktgmge() {
            // Reads jbyyyj.qvecsc when called and returns its ToString text.
            var result = jbyyyj.qvecsc.ToString();
            return result;
        }
    }
}
