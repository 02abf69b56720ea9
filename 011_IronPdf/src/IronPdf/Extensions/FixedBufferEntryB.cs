/*
 * Same shape as FixedBufferEntryA with a 60 size argument: constructors share one static array,
 * the copy constructor runs yuexpy on its source, and ypdkjh clones through it.
 */
namespace IronPdf.Extensions
{
	internal sealed class FixedBufferEntryB : tomkuq
	{
		public override string yvaiev
		{
			get
			{
				return tomokk.bfpxhq("\u009d", 60915);
			}
		}

		public FixedBufferEntryB() : base(FixedBufferEntryB.EmptyBuffer)
		{
		}

		public FixedBufferEntryB(FixedBufferEntryB source) : base(FixedBufferEntryB.EmptyBuffer)
		{
			this.yuexpy(source);
		}

		public override int yuexpz()
		{
			return tomokh.bfpxhg(60);
		}

		public override tomjoo ypdkjh()
		{
			return new FixedBufferEntryB(this);
		}

		/// <summary>
		/// Sized by the same tomokh.bfpxhg(60) call that yuexpz returns.
		/// </summary>
		private static readonly byte[] EmptyBuffer = new byte[tomokh.bfpxhg(60)];
	}
}
