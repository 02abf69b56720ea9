/*
 * Reads the source stream into a reusable buffer and hands each read to tlygoi. When a read
 * returns nothing, it reports to the owner and passes two fixed bytes instead. isFirstChunk, set
 * by wchsuu, decides whether pxedxg is also called at that point.
 */
using System.IO;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	internal partial class kblfpc : kblfop
	{
		public kblfpc(kblfnq owner)
		{
			this.owner = owner;
			this.buffer = new byte[kbljmm.ohbdnm(176)];
		}

		public override void wchsuu()
		{
			this.isFirstChunk = (kbljmm.ohbdnm(1) != 0);
		}

		public override bool tmsmar()
		{
			int count = this.source.Read(this.buffer, kbljmm.ohbdnm(0), kbljmm.ohbdnm(176));
			// A read of zero or fewer bytes means the stream is exhausted, so the owner is
			// notified and the buffer is filled by hand.
			if (count <= kbljmm.ohbdnm(0))
			{
				if (this.isFirstChunk)
				{
					this.owner.pxedxg((kblfns)kbljmm.ohbdnm(94));
				}
				this.owner.pxedxh((kblfns)kbljmm.ohbdnm(42));
				this.buffer[kbljmm.ohbdnm(0)] = (byte)kbljmm.ohbdnm(27);
				this.buffer[kbljmm.ohbdnm(1)] = (byte)kbljmm.ohbdnm(206);
				count = kbljmm.ohbdnm(5);
			}
			this.tlygoi(this.buffer, count);
			// Only a wchsuu call made before the next tmsmar lets a later empty read trigger
			// pxedxg again.
			this.isFirstChunk = (kbljmm.ohbdnm(0) != 0);
			return kbljmm.ohbdnm(1) != 0;
		}

		private const int BufferSize = 4096;

		private kblfnq owner;

		private Stream source;

		private byte[] buffer;

		private bool isFirstChunk;
	}
}
