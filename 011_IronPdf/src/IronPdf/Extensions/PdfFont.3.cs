/*
 * Measures text and reports the size for a seytzg font at a given size, or for an image that takes
 * its place. While image is null, widths come from the font's metrics multiplied by hScale. Once
 * Image is set, every Width returns image.lpeihy and Size returns image.lpeihx, ignoring font,
 * size and scaling.
 */
namespace IronPdf.Extensions {
    internal sealed class PdfFont {
        private readonly seytzg font;
        private readonly float size;
        protected seyttc image;
        protected float hScale = seyvvw.vgnyke(16);
        internal PdfFont(seytzg font, float size) {
            this.size = size;
            this.font = font;
        }
        internal float Width() {
            // The no-argument overload measures the single character code given by vgnykc(38).
            return Width(seyvvw.vgnykc(38));
        }
        internal float Width(int character) {
            if ((image == null ? 0 : 1) == 0) {
                return font.beumdz(character, size) * hScale;
            }
            return image.lpeihy;
        }
        internal float Width(string text) {
            if ((image == null ? 0 : 1) == 0) {
                return font.beumdy(text, size) * hScale;
            }
            return image.lpeihy;
        }
        internal static PdfFont DefaultFont {
            get {
                // Builds a new instance on every read, so changes to one instance never reach
                // later reads.
                return new PdfFont(seytzg.beumdh(seyvvz.vgnykm("", 62627), seyvvz.vgnykm("", 62022), seyvvw.vgnykc(0) != 0), seyvvw.vgnyke(46));
            }
        }
        internal seytzg Font {
            get {
                return font;
            }
        }
        internal float HorizontalScaling {
            set {
                hScale = value;
            }
        }
        internal seyttc Image {
            set {
                image = value;
            }
        }
        internal float Size {
            get {
                if ((image == null ? 0 : 1) == 0) {
                    return size;
                }
                return image.lpeihx;
            }
        }
    }
}
