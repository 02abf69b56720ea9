/*
 * Holds one engine and creates a new BlockStreamCipher for it on every ifbkfb call.
 */
namespace IronPdf.Extensions
{
	internal sealed class BlockStreamCipherFactory
		: wxexfq
	{
		private readonly wxexxh engine;

		internal BlockStreamCipherFactory(wxexxh engine)
		{
			this.engine = engine;
		}

		object wxexfq.ifbkfb(bool forEncryption, wxewta parameters)
		{
			return new BlockStreamCipher(forEncryption, parameters, engine);
		}
	}
}
