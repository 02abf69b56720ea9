// ReSharper disable all UnusedMember.Global
namespace IronPdf.Extensions
{
	/// <summary>
	/// Keeps the owner passed in and allocates a byte buffer whose length comes from tmless.cilcdv.
	/// </summary>
	internal sealed class tmkwqs : tmkwqf
	{
		private const int ChunkSize = 4096;

		private tmkwpg owner;

		private byte[] buffer;

		private bool started;

		public tmkwqs(tmkwpg owner)
		{
			this.owner = owner;
			buffer = new byte[tmless.cilcdv(984)];
		}

		public override void wttken()
		{
			// The started flag becomes true only when the returned value is nonzero.
			this.started = (tmless.cilcdv(2) != 0);
		}
	}
}
