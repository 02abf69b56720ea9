/*
 * Abstract base over mumevo whose descriptor, returned by xrowlw, is built once from the nested
 * ttptof type and then reused.
 */
using IronPdf.Extensions;

namespace IronPdf.Extensions {
    internal abstract class mumfaq : mumevo {
        internal mumfaq(mumevp document) : base(document) {
            wsueud.ncsljc(mumfwt.eyypbu("", 59981), mumfwt.eyypbu("", 59423));
        }

        internal override mumevg xrowlw {
            get { return mumfaq.ttptof.clkdir; }
        }

        public class ttptof : mumeve {
            /// <summary>
            /// Both constants carry the qdjdxl flag, and they differ only in the second flag.
            /// </summary>
            [mumeur(mumeuq.qdjdxl | mumeuq.qdjdyl)]
            public const string gtsmgc = "/S";
            [mumeur(mumeuq.qdjdxl | mumeuq.qdjdyk)]
            public const string gtsmdi = "/Type";

            /// <summary>
            /// The descriptor is built by mumeve.eicnsl on the first read and kept in cachedInfo,
            /// so later reads skip the rebuild.
            /// </summary>
            internal static mumevg clkdir {
                get {
                    mumevg info = mumfaq.ttptof.cachedInfo;
                    if (info == null) {
                        info = mumeve.eicnsl(typeof(mumfaq.ttptof));
                        mumfaq.ttptof.cachedInfo = info;
                    }

                    return info;
                }
            }

            private static mumevg cachedInfo;
        }
    }
}
