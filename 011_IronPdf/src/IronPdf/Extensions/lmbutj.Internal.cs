/*
 * CreateDefault returns a new BaseColorSpace typed as ColorSpace.
 */
namespace IronPdf.Extensions {
    internal class ColorSpace {
        internal ColorSpace() {
        }

        public static ColorSpace CreateDefault() {
            return new BaseColorSpace();
        }
    }

    internal sealed class BaseColorSpace : ColorSpace {
        internal BaseColorSpace() {
        }
    }
}
