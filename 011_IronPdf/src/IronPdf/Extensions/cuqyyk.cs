/*
 * Fluent builder around one cuqzpc generator. Each setter forwards a non-null value and returns
 * this, so a value that is omitted or passed as null leaves the generator unchanged. hlkewx wraps
 * the generator's fagbus output in a cuqzsx inside a cuqyyj.
 */
namespace IronPdf.Extensions
{
    internal sealed class cuqyyk
    {
		private readonly cuqzpc generator = new cuqzpc();

		public cuqyyk hlkewt(cuqzhz value)
        {
            if (value != null)
            {
                generator.fagbuo(value);
            }
            return this;
        }

		public cuqyyk hlkewu(cuqzit value)
        {
			if (value != null)
			{
				generator.fagbul(value);
			}
			return this;
        }

		/// <summary>
		/// The BigInteger is wrapped in a cuqzej before it reaches the generator.
		/// </summary>
		public cuqyyk hlkewv(Org.BouncyCastle.Math.BigInteger value)
        {
            if (value != null)
            {
                generator.fagbuj(new cuqzej(value));
            }
            return this;
        }

		public cuqyyk hlkeww(cuqzit value)
        {
            if (value != null)
            {
                generator.fagbun(value);
            }
            return this;
        }

		/// <summary>
		/// Reads the generator's current state, so setters must be called first.
		/// </summary>
		public cuqyyj hlkewx()
        {
            return new cuqyyj(new cuqzsx(generator.fagbus()));
        }
    }
}
