/*
 * Subclass of jbyxdk overriding two base members: sqtgic runs the base logic, then validates
 * dshcyz against values from jbzaiw.upnwfu and fills in zero. sqtgid draws random bytes from
 * dshcyy, passes them through jbyxne.xpn and redraws while jbyxne.oglhhi returns true.
 */
using System;

namespace IronPdf.Extensions {
    internal class DesAlgorithm : jbyxdk {
        public DesAlgorithm() {
        }

        internal DesAlgorithm(int size)
            : base(size) {
        }

        protected override void sqtgic(jbyxet value) {
            base.sqtgic(value);
            // A zero dshcyz starts in case 2, which assigns it before the check in case 0.
            int state = dshcyz == 0 ? 2 : jbzaiw.upnwfu(6);
            while (true) {
                switch (state) {
                case 0:
                    if (dshcyz != jbzaiw.upnwfu(35)) {
                        // A value matching neither upnwfu(35) nor upnwfu(7) throws
                        // ArgumentException; matching upnwfu(7) returns.
                        if (dshcyz != jbzaiw.upnwfu(7)) {
                            throw new ArgumentException(string.Concat(jbzaiz.upnwfu("", 62049), jbzaiw.upnwfu(64), jbzaiz.upnwfu("", 57497)));
                        }
                        return;
                    }
                    state = jbzaiw.upnwfu(1);
                    break;
                case 1:
                    state = 2;
                    break;
                case 2:
                    dshcyz = jbzaiw.upnwfu(7);
                    state = 0;
                    break;
                case 3:
                    return;
                default:
                    state = jbzaiw.upnwfu(6);
                    break;
                }
            }
        }

        protected override byte[] sqtgid() {
            byte[] key = new byte[jbzaiw.upnwfu(7)];
            do {
                jbywuz random = dshcyy;
                random.NextBytes(key);
                jbyxne.xpn(key);
            } while (jbyxne.oglhhi(key, jbzaiw.upnwfu(0)));

            return key;
        }
    }
}
