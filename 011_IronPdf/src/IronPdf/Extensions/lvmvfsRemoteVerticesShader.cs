/*
 * Handles an image by first checking its profile and the definition's angle (normalised into one
 * range), removing one tag and running base processing only when both checks pass;
 * per-pixel-buffer work is skipped when exclfy reports so.
 */
using SixLabors.ImageSharp.Metadata.Profiles.Exif;

namespace IronPdf.Extensions
{
    internal partial class lvmvfs<TPixel> : lvmvek<TPixel> where TPixel : struct, lvmvlk<TPixel>
    {
        public lvmvfs(lvmvfr definition, lvmvca<TPixel> source, lvmvab sourceRectangle)
            : base(definition, source, sourceRectangle) {
            whuhhv = definition.bnpsxx;
        }

        private float Degrees => whuhhv;

        protected override void ttnxnc(lvmvca<TPixel> image) {
            lvmvpm profile = image.vfvlbt.fpbrtm;
            if (profile == null) {
                return;
            }

            // Below the threshold, both the tag removal and base processing are skipped.
            if (lvmvar.ussrbb(NormalizeDegrees(Degrees)) < lvmvav.imxvlr) {
                return;
            }

            profile.awyp((ExifTag)lvmxrj.dykfqh(347));

            base.ttnxnc(image);
        }

        protected override void yrcoai(lvmvbx<TPixel> source, lvmvbx<TPixel> destination)
        {
            // A true result skips the base step entirely.
            if (exclfy(source, destination, ((lvmved<TPixel>)this).mppuws)) {
                return;
            }
            base.yrcoai(source, destination);
        }

        private static float NormalizeDegrees(float degrees) {
            // C# % keeps the dividend's sign, so negative angles stay negative; the loop adds the
            // modulus until the lower bound is reached.
            degrees %= lvmxrj.aybv(161);
            while (degrees < lvmxrj.aybv(12)) {
                degrees += lvmxrj.aybv(161);
            }

            return degrees;
        }
    }
}
