/*
 * Produces a BMP image: it creates a BmpDecodedImage with this source's settings, lets the
 * BmpImageInfo fill it through Decode, and returns it.
 */
namespace IronPdf.Extensions {
	internal class BmpImageSource : ggagod {
		public BmpImageSource(ggagob reader, BmpImageInfo info, ggagfp settings) : base(reader, info, settings) {
		}

		internal override ggagog wgtyhp() {
			var info = (BmpImageInfo) kxocvm;
			var settings = kxocvl;
			var image = new BmpDecodedImage(settings);
			
			info.Decode(image);
			
			return image;
		}
	}
}
