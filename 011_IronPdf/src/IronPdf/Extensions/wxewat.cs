/*
 * Feeds an attached stream to the base class through mllscm, one buffer-sized read per vhuwuz
 * call; njjdcg must attach the stream first, and once input runs out the sink is notified and a
 * short fixed tail is passed on instead.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class wxewat : wxewag
	{
		private const int BufferSize = 4096;

		private wxevzh sink;

		private Stream input;

		private byte[] buffer;

		private bool pending;

		public wxewat(wxevzh target)
		{
			sink = target;
			buffer = new byte[wxfbbf.ohecwr(211)];
		}

		public void njjdcg(Stream stream)
		{
			input = stream;
			mllscm(null, wxfbbf.ohecwr(0));
			// The stream must support seeking, because it is repositioned after mllscm receives a
			// null buffer.
			input.Seek(wxfbbf.ohecwr(0), (SeekOrigin)wxfbbf.ohecwr(0));
		}

		public override void ysgvfd()
		{
			pending = (wxfbbf.ohecwr(1) != 0);
		}

		public override bool vhuwuz()
		{
			int count = input.Read(buffer, wxfbbf.ohecwr(0), wxfbbf.ohecwr(211));
			// A read of zero bytes or fewer means end of input; the flag set by ysgvfd adds one
			// extra sink notification.
			if (count <= wxfbbf.ohecwr(0))
			{
				if (pending)
				{
					sink.oueycw((wxevzj)wxfbbf.ohecwr(90));
				}
				sink.oueycz((wxevzj)wxfbbf.ohecwr(48));
				buffer[wxfbbf.ohecwr(0)] = (byte)wxfbbf.ohecwr(28);
				buffer[wxfbbf.ohecwr(1)] = (byte)wxfbbf.ohecwr(2265);
				count = wxfbbf.ohecwr(6);
			}
			mllscm(buffer, count);
			pending = (wxfbbf.ohecwr(0) != 0);
			return wxfbbf.ohecwr(1) != 0;
		}
	}
}
