/*
 * Holds three integers: the first two are masked with the result of wxfbbf.ohecwr(28) on every
 * write, and the third is stored as given. The imumle setter copies both masked parts and the
 * third value from a wxfasr in one step, and ToString joins decoded labels with the current
 * values.
 */
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class wxfass
	{
		internal int imumlc
		{
			get
			{
				return firstPart;
			}
			set
			{
				// The mask is applied on every assignment, so the stored value keeps only the bits
				// that result allows.
				firstPart = (value & wxfbbf.ohecwr(28));
				return;
			}
		}
		internal int imumld
		{
			get
			{
				return secondPart;
			}
			set
			{
				secondPart = (value & wxfbbf.ohecwr(28));
				return;
			}
		}
		internal wxfasr imumle
		{
			set
			{
				imumld = value.fefsaq;
				imumlc = value.fefsap;
				edyloa(value.nmgosl());
				return;
			}
		}
		public void edylnw(int amount)
		{
			// Masking after the addition keeps the sum within the same masked range as a direct
			// assignment.
			secondPart = ((secondPart + amount) & wxfbbf.ohecwr(28));
			return;
		}
		public void edylnx(int amount)
		{
			// The difference is masked too, so a negative result is reduced by the same mask
			// rather than kept as is.
			secondPart = ((secondPart - amount) & wxfbbf.ohecwr(28));
			return;
		}
		public int edylny()
		{
			return thirdPart;
		}
		public void edyloa(wxfasl source)
		{
			edyloa(source.rlggkg);
			return;
		}
		public void edyloa(int value)
		{
			// Unlike the other two parts, this value is not masked.
			thirdPart = value;
			return;
		}
		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();
			builder.Append(wxfbbi.ohecxb("\uf53e\ue514\u9d81\udedd\u39ca\u8c6c\ud885\uc8c6\u2dc3\u4ed0", 61482));
			builder.Append(wxfbbi.ohecxb("\uf53a\ue508\u9d93\ude81\u39ee\u8c48\ud886\uc8d2", 58382));
			builder.Append(imumlc);
			builder.Append(wxfbbi.ohecxb("\uf518\ue50e\u9d94\ude94", 59592));
			builder.Append(imumld);
			builder.Append(wxfbbi.ohecxb("\uf519\ue50b\u9d88\udeac\u39cb\u8c75", 59888));
			builder.Append(edylny());
			builder.Append(wxfbbi.ohecxb("\uf507\ue508\u9d8f\udede\u39d2\u8c69\ud885\uc8c5\u2dc7\u4eff", 61564));
			return builder.ToString();
		}
		private int firstPart;
		private int secondPart;
		private int thirdPart;
	}
}
