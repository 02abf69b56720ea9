/*
 * Each call pulls up to 4096 bytes from the stream into one reused buffer and hands them on. At
 * end of stream it notifies the output, adding an extra signal first if a stop was requested.
 */
#pragma warning disable 0108

using System.IO;
using IronPdf.Infrastructure;
using IronPdf.Engines.Chrome;

namespace IronPdf.Extensions
{
	internal sealed partial class fvdvjq : fvdvjd
	{
		private const int BufferSize = 4096;

		private fvdvie output;
		private Stream source;
		private byte[] buffer;
		private bool stopRequested;

		public fvdvjq(fvdvie emk)
		{
			output = emk;
			buffer = new byte[BufferSize];
		}

		public override void ulegce()
		{
			stopRequested = true;
		}

		public override bool ulegcf()
		{
			int count = source.Read(buffer, 0, BufferSize);
			if (count > 0)
			{
				osoosv(buffer, count);
			}
			else
			{
				if (stopRequested)
				{
					output.fbkqru(fvdvig.eoiexd);
				}
				output.fbkqrx((fvdvig)fvedlp.igfdbs(42));
			}
			// The stop request only affects the read just made, because the flag is cleared after
			// every call.
			stopRequested = false;
			return true;
		}
	}
}
