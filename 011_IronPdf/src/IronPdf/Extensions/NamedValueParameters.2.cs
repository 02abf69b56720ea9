/*
 * Stores a name and one BigInteger value, both fixed at construction and read-only; unlike the
 * vector variants, the constructor assigns its arguments directly.
 */
using Org.BouncyCastle.Math;

namespace IronPdf.Extensions
{
	internal class NamedValueParameters
	{
		private readonly string name;

		public virtual string Name
		{
			get
			{
				return name;
			}
		}

		private readonly BigInteger value;

		public virtual BigInteger Value
		{
			get
			{
				return value;
			}
		}

		public NamedValueParameters(string name, BigInteger value)
		{
			this.name = name;
			this.value = value;
		}
	}
}
