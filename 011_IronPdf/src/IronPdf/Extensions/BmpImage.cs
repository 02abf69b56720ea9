/*
 * Decodes BMP data on demand by running the image's BmpImageSource into a new BmpImageData.
 */
namespace IronPdf.Extensions
{
	internal sealed class BmpImage : curbqd
	{
		public BmpImage(curbqb decoder, BmpImageSource source, curbhj options) : base(decoder, source, options)
		{
		}

		internal override curbqg yxolkz()
		{
			// The cast throws InvalidCastException if actoko holds any other source type.
			BmpImageSource source = (BmpImageSource) actoko;
			BmpImageData data = new BmpImageData(actokn);
			source.Decode(data);
			return data;
		}
	}
}
