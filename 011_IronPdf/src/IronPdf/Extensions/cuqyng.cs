/*
 * Immutable pair of an optional algorithm identifier and parameters of any type. The
 * single-argument constructor leaves the identifier null.
 */
namespace IronPdf.Extensions
{
	internal sealed class cuqyng
	{
		private readonly cuqzgg algorithm;

		private readonly object parameters;

		public cuqyng(object parameters)
		{
			this.algorithm = null;
			this.parameters = parameters;
		}

		public cuqyng(cuqzgg algorithm, byte[] parameters)
		{
			this.algorithm = algorithm;
			// The array reference is stored rather than copied, so later changes by the caller
			// show through ikfqfg.
			this.parameters = parameters;
		}

		public cuqyng(cuqzgg algorithm, object parameters)
		{
			this.algorithm = algorithm;
			this.parameters = parameters;
		}

		public cuqzgg ikfqff
		{
			get
			{
				return this.algorithm;
			}
		}

		public object ikfqfg
		{
			get
			{
				return this.parameters;
			}
		}
	}
}
