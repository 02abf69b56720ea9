/*
 * Decodes a BitmapImageSource by creating an empty BitmapImageData and letting the source fill it.
 */
namespace IronPdf.Extensions {
	internal class BitmapImageConverter: ubeoyl {
		public BitmapImageConverter(ubeoyj owner, BitmapImageSource source, ubeopr options) : base(owner, source, options) {}

		internal override ubeoyo sqnxyx() {
			// The cast throws InvalidCastException if the stored source is of another type.
			BitmapImageSource source = (BitmapImageSource)(this.ciqhgn);
			BitmapImageData result = new BitmapImageData(ciqhgm);
			source.Decode(result);
			return result;
		}
	}
}
