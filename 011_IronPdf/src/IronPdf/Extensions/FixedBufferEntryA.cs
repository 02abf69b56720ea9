/*
 * Sealed tomkuq subclass: both constructors pass the base one static array, the copy constructor
 * then applies yuexpy to its source, and ypdkjh clones through that constructor.
 */
namespace IronPdf.Extensions
{
	internal sealed class FixedBufferEntryA : tomkuq
	{
		public override string yvaiev
		{
			get
			{
				return tomokk.bfpxhq("\u00f0", 63409);
			}
		}

		public FixedBufferEntryA() : base(FixedBufferEntryA.EmptyBuffer)
		{
		}

		public FixedBufferEntryA(FixedBufferEntryA source) : base(FixedBufferEntryA.EmptyBuffer)
		{
			this.yuexpy(source);
		}

		public override int yuexpz()
		{
			return tomokh.bfpxhg(38);
		}

		public override tomjoo ypdkjh()
		{
			return new FixedBufferEntryA(this);
		}

		/// <summary>
		/// Sized by the same tomokh.bfpxhg(38) call that yuexpz returns.
		/// </summary>
		private static readonly byte[] EmptyBuffer = new byte[tomokh.bfpxhg(38)];
	}
}
