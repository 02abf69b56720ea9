using System;

namespace IronPdf.Extensions
{
	sealed class tmkwlt : tmkwmc
	{
		readonly string hxjybu;

		/// <summary>
		/// Initializes a new instance of the <see cref="tmkwlt"/> class. An IA5 String is composed of only
		/// enough characters to represent the U.S. English character set ignoring the control characters.
		/// Typically used to represent an Internet addresses such as a valid email address.
		/// This class represents the United States (ASCII) version of the IA5 String.
		/// </summary>
		public tmkwlt(byte[] cwd) : this(tmkwgu.djfvvj(cwd), false) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="tmkwlt"/> class. An IA5 String is composed of only
		/// enough characters to represent the U.S. English character set ignoring the control characters.
		/// Typically used to represent an Internet addresses such as a valid email address.
		/// This class represents the United States (ASCII) version of the IA5 String.
		/// </summary>
		public tmkwlt(string cwe, bool cwf)
		{
			// Null is rejected even when validation is skipped.
			if (cwe == null)
				throw new ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(146456), tmless.cilcdv(2430)));
			// The check runs only when cwf is false; passing true stores the text unchecked, which
			// the byte-array constructor always does.
			if (!cwf && !uwhchs(cwe))
				throw new ArgumentException(tmkwoh.acrifb(tmlesr.cilcds(146434), tmless.cilcdv(184)), tmkwoh.acrifb(tmlesr.cilcds(146456), tmless.cilcdv(2430)));

			hxjybu = cwe;
		}

		/// <summary>
		/// Retrieve the string value.
		/// </summary>
		public override string yllxwh()
		{
			return hxjybu;
		}

		/// <summary>
		/// Retrieve the string value as bytes.
		/// </summary>
		public byte[] uwhchr()
		{
			return tmkwgu.djfvvk(hxjybu);
		}

		internal override void yckdnk(tmkwlx cbbk)
		{
			// The bytes are produced fresh from the stored text on each write.
			cbbk.lwebau(tmless.cilcdv(76), uwhchr());
		}

		protected override bool xofppv(tmkwkh cbcp)
		{
			var cbeu = cbcp as tmkwlt;
			if (cbeu == null)
				return false;

			// Equality is ordinal and case-sensitive on the stored text, and any non-tmkwlt
			// argument compares unequal.
			return hxjybu.Equals(cbeu.hxjybu);
		}

		/// <summary>
		/// return true if the passed in String can be represented without loss as an IA5String, false otherwise.
		/// </summary>
		public static bool uwhchs(string cwg)
		{
			foreach (var x in cwg)
			{
				// Only code units above 127 are rejected, so control characters 0 to 31 and 127
				// pass; an empty string also passes.
				if (x > 127)
				{
					return false; // not ISO 646-1991 (IA5)
				}
			}

			return true;
		}
	}
}
