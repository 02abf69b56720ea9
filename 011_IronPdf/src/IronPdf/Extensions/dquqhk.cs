/*
 * Reads the source stream a block at a time and passes each block to the inherited khtiim. When a
 * read returns nothing, it tells the sink first, with an extra signal if atStart is set (slhkgw
 * sets it). It then hands on two fixed bytes instead of real data.
 */
using System.IO;
namespace IronPdf.Extensions
{
	internal sealed partial class dquqhk : dquqgx
	{
		private const int BufferSize = 4096;
		private dquqfy sink;
		private Stream source;
		private byte[] buffer;
		private bool atStart;
		public dquqhk(dquqfy target)
		{
			sink = target;
			buffer = new byte[dquyjj.rdaihh(i: 999)];
		}
		public override void slhkgw()
		{
			atStart = dquyjj.rdaihh(i: 1) != 0;
		}
		public override bool slhkgx()
		{
			int count = source.Read(buffer, dquyjj.rdaihh(i: 0), dquyjj.rdaihh(i: 999));
			// An exhausted stream still produces output: the sink is notified and the two fixed
			// substitute bytes are fed on.
			if (count <= dquyjj.rdaihh(i: 0))
			{
				if (atStart)
				{
					sink.rhhbtt(dquqga.rkgabf);
				}
				sink.rhhbtw(dquqga.bkrdab);
				buffer[dquyjj.rdaihh(i: 0)] = (byte)dquyjj.rdaihh(i: 25);
				buffer[dquyjj.rdaihh(i: 1)] = (byte)dquyjj.rdaihh(i: 2956);
				count = dquyjj.rdaihh(i: 2);
			}
			khtiim(buffer, count);
			atStart = dquyjj.rdaihh(i: 0) != 0;
			return dquyjj.rdaihh(i: 1) != 0;
		}
	}
}
