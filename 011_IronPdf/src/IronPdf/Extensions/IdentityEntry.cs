/*
 * Wraps one value in an entry that equals only itself, while its hash comes from the wrapped
 * value.
 */
namespace IronPdf.Extensions
{
	internal sealed class IdentityEntry : seytzt
	{
		private readonly seyudo wrapped;
		public IdentityEntry(seyudo value) : base(seyvvw.vgnykc(29), seyvvw.vgnyke(42), seyvvw.vgnyke(42), seyvvw.vgnyke(42))
		{
			wrapped = value;
		}
		public override bool Equals(object obj)
		{
			return (object)this == obj;
		}
		public override int GetHashCode()
		{
			return Value.GetHashCode();
		}
		public seyudo Value
		{
			get
			{
				return wrapped;
			}
		}
	}
}
