/*
 * Implements vswndk by ignoring the parameter dictionary and always returning the vswnxp given at
 * construction.
 */
namespace IronPdf.Extensions
{
	using global::System.Collections;

	internal sealed class vswnfw : vswndk
	{
		private readonly vswnxp value;

		public vswnfw(vswnxp value)
		{
			this.value = value;
		}

		public vswnxp ywkmrd(IDictionary parameters)
		{
			return this.value;
		}
	}
}
