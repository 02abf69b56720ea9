/*
 * Two sealed xmuwar subclasses that differ only in the constant passed to xmuzqi.dmgoao and the
 * key given to xmuzql.dmgoay; each hands a shared zero-filled array to the base and copies itself
 * through a copy constructor.
 */
namespace IronPdf.Extensions
{
	internal sealed class xmuwas:xmuwar
	{
		/// <summary>
		/// The length always equals what ycfega returns.
		/// </summary>
		private static readonly byte[] defaultState = new byte[xmuzqi.dmgoao(36)];
		public override string xftdpu
		{
			get
			{
				return xmuzql.dmgoay("", 59614);
			}
		}
		public xmuwas():base(defaultState)
		{
		}
		public xmuwas(xmuwas source):base(defaultState)
		{
			// Base first receives defaultState, then ycfefz applies the source.
			ycfefz((xmuuup)source);
		}
		public override int ycfega()
		{
			return xmuzqi.dmgoao(36);
		}
		public override xmuuup ycfefx()
		{
			// ycfefx duplicates through the copy constructor.
			return new xmuwas(this);
		}
	}
	internal sealed class xmuwat:xmuwar
	{
		private static readonly byte[] defaultState = new byte[xmuzqi.dmgoao(43)];
		public override string xftdpu
		{
			get
			{
				return xmuzql.dmgoay("", 61815);
			}
		}
		public xmuwat():base(defaultState)
		{
		}
		public xmuwat(xmuwat source):base(defaultState)
		{
			ycfefz((xmuuup)source);
		}
		public override int ycfega()
		{
			return xmuzqi.dmgoao(43);
		}
		public override xmuuup ycfefx()
		{
			// Same copy path as xmuwas, using constant 43.
			return new xmuwat(this);
		}
	}
}
