/*
 * Sets up a cipher around the given engine once, in the given direction and with the given
 * parameters, and wraps the output for each processed byte range in a wxewub result.
 */
namespace IronPdf.Extensions
{
	internal sealed class BlockStreamCipher
		: wxewtk, wxewtj
	{
		private readonly wxexzb algorithmDetails;
		private readonly wxewsr cipher;

		public BlockStreamCipher(bool forEncryption, wxewta parameters, wxexxh engine)
		{
			wxexzb engineIdentifier = new wxexzb(engine, (wxexvi)wxexxf.prpkuf);

			cipher = new wxexlg((wxewsr)new wxexkl(), wxewjx.hjcfao(engine));
			cipher.vvimug(forEncryption, parameters);
			// The descriptor holds engineIdentifier both directly and inside a second wxexzb, and
			// qqaoaf returns this same object on every call.
			algorithmDetails = new wxexzb(wxeydr.ootuuu, (wxexvi)new wxeydu(engineIdentifier, new wxexzb(wxeydr.ootuuv, (wxexvi)engineIdentifier), wxeydu.prplih));
		}

		public object qqaoaf
		{
			get { return algorithmDetails; }
		}

		public wxewsv ubsomi(byte[] data, int offset, int length)
		{
			return new wxewub(cipher.vvimuj(data, offset, length));
		}

		public wxewsv ubsomj(byte[] data)
		{
			return new wxewub(cipher.vvimuj(data, wxfbbf.ohecwr(0), data.Length));
		}
	}
}
