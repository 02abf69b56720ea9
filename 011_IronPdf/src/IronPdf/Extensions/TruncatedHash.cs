/*
 * Mirrors FullHash with pwweyq.fcnweh(38) in place of 64: a shared static array for the base, and
 * cloning through the copy constructor.
 */
namespace IronPdf.Extensions
{
	internal class TruncatedHash : pwwcmc
	{
		private static readonly byte[] initialState = new byte[pwweyq.fcnweh(38)];

		public override string xwxqws
		{
			get
			{
				return pwweyr.bddbwd("", 58927);
			}
		}

		public TruncatedHash()
			: base(initialState)
		{
		}

		public TruncatedHash(TruncatedHash source)
			: base(initialState)
		{
			xcogjn(source);
		}

		public override int xcogjo()
		{
			// Matches the initialState length.
			return pwweyq.fcnweh(38);
		}

		public override pwwbga xcixxb()
		{
			return new TruncatedHash(this);
		}
	}
}
