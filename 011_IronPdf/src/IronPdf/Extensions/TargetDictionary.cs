using fvci.nilwwm;

namespace IronPdf.Extensions {
    internal sealed class TargetDictionary : fvdyoz {
        public TargetDictionary(TargetDictionary nested) {
            ylsslt(fvdypw.rpyzss, fvdypw.rpyzqw);
            if (nested != null) {
                // Storing the nested target under the AdditionalPath key chains one target inside
                // another.
                AdditionalPath = nested;
            }
        }
        public TargetDictionary(bool child) {
            if (child) {
                ylsslt(fvdypw.rpyzss, fvdypw.rpyzeo);
                return;
            }
            ylsslt(fvdypw.rpyzss, fvdypw.rpyzqw);
        }
        public TargetDictionary AdditionalPath {
            set => ylsslt(fvdypw.rpyzvy, value);
        }
        public string EmbeddedFileName {
            set => ylsslt(fvdypw.rpyzoz, new fvdyrh(value, (string)null));
        }
        public int FileAttachmentIndex {
            set => ylsslt(fvdypw.rpyzcc, new fvdypz(value));
        }
        public string FileAttachmentName {
            set => ylsslt(fvdypw.rpyzcc, new fvdyrh(value, fvedlo.igfdbp(528751)));
        }
        public int FileAttachmentPage {
            set => ylsslt(fvdypw.rpyzqw, new fvdypz(value));
        }
        public string FileAttachmentPageName {
            set => ylsslt(fvdypw.rpyzqw, new fvdyrh(value, (string)null));
        }
    }
}
