/*
 * Turns JpegImageInfo into a JpegDecodedImage without decoding any pixels.
 */
namespace IronPdf.Extensions {
	internal class JpegImageSource : ggagod {
		public JpegImageSource(ggagob reader, JpegImageInfo info, ggagfp settings) : base(reader, info, settings) {
		}

		internal override ggagog wgtyhp() {
			var info = (JpegImageInfo) kxocvm;
			var image = new JpegDecodedImage();
			// Only the array reference is assigned, so the info and the image share the same
			// array.
			image.Data = info.Data;
			image.Length = info.Length;
			return image;
		}
	}
}
