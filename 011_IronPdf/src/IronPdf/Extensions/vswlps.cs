/*
 * Feeds a stream's bytes, one chunk per call, into juxyqd, which is inherited from the base class.
 * bnbqrm must run first: it stores the stream, rewinds it and makes an opening juxyqd call with no
 * data. After that, each tupyav call reads the next chunk and passes it on. Once the stream is
 * exhausted, tupyav logs and passes a fixed block instead. A tupyau call beforehand adds one more
 * log entry at that end point.
 */
namespace IronPdf.Extensions
{
	using System.IO;
	
	internal sealed class vswlps : vswlpf
	{
		private const int BufferSize = 4096;
		
		private vswlog log;
		
		private Stream input;
		
		private byte[] buffer;
		
		private bool finishRequested;
		
		public vswlps(vswlog log)
		{
			this.log = log;
			this.buffer = new byte[vswqqf.ymnhmm(232)];
		}
		
		public void bnbqrm(Stream stream)
		{
			this.input = stream;
			this.input.Seek((long) vswqqf.ymnhmm(0), (SeekOrigin) vswqqf.ymnhmm(0));
			this.juxyqd(null, vswqqf.ymnhmm(0));
		}
		
		public override void tupyau()
		{
			this.finishRequested = (vswqqf.ymnhmm(1) != 0);
		}
		
		public override bool tupyav()
		{
			// The read length is the same lookup used to allocate the buffer, so a read never
			// overruns it.
			int count = this.input.Read(this.buffer, vswqqf.ymnhmm(0), vswqqf.ymnhmm(232));
			if (count > vswqqf.ymnhmm(0))
			{
				this.juxyqd(this.buffer, count);
			}
			else
			{
				if (this.finishRequested)
				{
					this.log.jaodby((vswloi) vswqqf.ymnhmm(90));
				}
				this.log.jaodcb((vswloi) vswqqf.ymnhmm(48));
				this.buffer[vswqqf.ymnhmm(0)] = (byte) vswqqf.ymnhmm(28);
				this.buffer[vswqqf.ymnhmm(1)] = (byte) vswqqf.ymnhmm(342);
				this.juxyqd(this.buffer, vswqqf.ymnhmm(6));
			}
			// Clearing the flag means a tupyau request affects only the next tupyav call.
			this.finishRequested = (vswqqf.ymnhmm(0) != 0);
			return vswqqf.ymnhmm(1) != 0;
		}
	}
}
