/*
 * Derives from pwwcmc, passing the base one shared static array sized by pwweyq.fcnweh(64); clones
 * go through the copy constructor.
 */
namespace IronPdf.Extensions
{
	internal class FullHash : pwwcmc
	{
		private static readonly byte[] initialState = new byte[pwweyq.fcnweh(64)];

		public override string xwxqws
		{
			get
			{
				return pwweyr.bddbwd("", 62254);
			}
		}

		public FullHash()
			: base(initialState)
		{
		}

		public FullHash(FullHash source)
			: base(initialState)
		{
			xcogjn(source);
		}

		public override int xcogjo()
		{
			// Same call that sizes initialState.
			return pwweyq.fcnweh(64);
		}

		public override pwwbga xcixxb()
		{
			return new FullHash(this);
		}
	}
}
