/*
 * Serves as a base that stores a newzwv owner and the settings passed to its constructor, and that
 * constructor uses thpvmj to decide how thpvmp is completed. For one set of thpvmj values it sends
 * thpvmp and thpvmf to newzxk.rerjmg; for the others it derives or extends thpvmp from thpvmf. The
 * three protected methods return fixed results and log through mmlbuz only when thpvme is set.
 */
using System;
using System.Runtime.InteropServices;

namespace IronPdf.Extensions {
    internal class newzxq {
        protected newzxp thpvmg;
        protected int thpvmk;
        protected bool thpvmm;
        protected newzwv thpvmn;
        protected string thpvmf = string.Empty;
        protected string thpvmh = nexayx.ecopfq("", 57475);
        protected string thpvmi = nexayx.ecopfq("", 58139);
        protected int thpvmj = -1;
        protected string thpvml = string.Empty;
        protected float thpvmo = nexayw.zmn(44);
        protected string thpvmp = string.Empty;
        /// <summary>
        /// Because thpvme is a static readonly false, the logging in the three methods below never
        /// runs.
        /// </summary>
        private static readonly bool thpvme = false;

        public newzxq(newzwv mpj, string a, int b, bool c, int d, string e, string f, string g) {
            thpvmn = mpj;
            thpvmf = a;
            thpvmk = b;
            thpvmm = c;
            thpvmj = d;
            thpvmh = e;
            thpvmi = f;
            thpvmp = g;

            // A null thpvmp is replaced with a fixed string, which goes into slot uugero(0) of the
            // array passed to rerjmg, with an empty string in slot uugero(2).
            if (thpvmj == 0 || thpvmj == nexayw.uugero(2)) {
                if (thpvmp == null) {
                    thpvmp = nexayx.ecopfq("", 58058);
                }
                string h = string.Empty;
                object[] u = new object[nexayw.uugero(5)];
                u[nexayw.uugero(0)] = thpvmp;
                u[nexayw.uugero(2)] = h;
                newzxk.rerjmg(thpvmf, u);
            } else if (thpvmj != nexayw.uugero(34)) {
                if (thpvmp == null) {
                    thpvmp = thpvmf;
                } else if (thpvmp.Length > nexayw.uugero(2) && thpvmp.EndsWith(nexayx.ecopfq("", 59332))) {
                    thpvmp += thpvmf;
                }
            }
        }

        private void mmlbuz(string mpk) {
            // GetType gives the runtime type, so a subclass logs under its own name.
            System.Console.Out.WriteLine(GetType().Name + nexayx.ecopfq("", 63396) + mpk);
        }

        protected bool mmlbuz() {
            if (thpvme) {
                mmlbuz(nexayx.ecopfq("", 61007));
            }
            return nexayw.uugero(2) != 0;
        }

        protected bool mmlbva() {
            if (thpvme) {
                mmlbuz(nexayx.ecopfq("", 61635));
            }
            return nexayw.uugero(2) != 0;
        }

        protected bool mmlbvb() {
            if (thpvme) {
                mmlbuz(nexayx.ecopfq("", 62067));
            }
            return nexayw.uugero(0) != 0;
        }
    }
}
