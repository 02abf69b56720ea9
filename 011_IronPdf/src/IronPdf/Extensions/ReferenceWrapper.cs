/*
 * Wraps a seyucz value in a seytzt subclass that compares by object identity and exposes the
 * wrapped value read-only.
 */
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	internal sealed class ReferenceWrapper : seytzt
	{
		private readonly seyucz wrapped;

		public ReferenceWrapper(seyucz value)
			: base(seyvvw.vgnykc(2), seyvvw.vgnyke(42), seyvvw.vgnyke(42), seyvvw.vgnyke(42))
		{
			wrapped = value;
		}
		
		public override bool Equals(object obj)
		{
			// Because obj is typed object, == compares references, so only this same instance
			// counts as equal.
			return this == obj;
		}
		public override int GetHashCode()
		{
			return wrapped.GetHashCode();
		}
		
		public seyucz Wrapped
		{
			get
			{
				return wrapped;
			}
		}
	}
}
