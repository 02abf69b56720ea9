/*
 * Defines a box built from four values and a container that holds three parts. The box's integer
 * constructor converts its inputs and hands them to the float constructor. That constructor passes
 * derived values to the base class and stores each input after running it through fxywgx. The
 * container exposes two of its parts and sends key lookups to the third.
 */
namespace IronPdf.Extensions
{
	internal sealed class PdfBox : xmuxuf
	{
		private readonly float fourth;

		private readonly float first;

		private readonly float second;

		private readonly float third;

		/// <summary>
		/// Divides each integer by the same xmuzqi.dmgoaq(0) value and chains to the float
		/// constructor, so both paths share one field setup.
		/// </summary>
		public PdfBox(int firstValue, int secondValue, int thirdValue, int fourthValue)
			: this(firstValue / xmuzqi.dmgoaq(0), secondValue / xmuzqi.dmgoaq(0), thirdValue / xmuzqi.dmgoaq(0), fourthValue / xmuzqi.dmgoaq(0))
		{
		}

		/// <summary>
		/// The base receives xmuzqi.dmgoaq(16) minus first and fourth, then minus second and
		/// fourth, then minus third and fourth.
		/// </summary>
		public PdfBox(float firstValue, float secondValue, float thirdValue, float fourthValue)
			: base(xmuzqi.dmgoao(3), xmuzqi.dmgoaq(16) - firstValue - fourthValue, xmuzqi.dmgoaq(16) - secondValue - fourthValue, xmuzqi.dmgoaq(16) - thirdValue - fourthValue)
		{
			first = fxywgx(firstValue);
			second = fxywgx(secondValue);
			third = fxywgx(thirdValue);
			fourth = fxywgx(fourthValue);
		}

		public override bool Equals(object obj)
		{
			PdfBox other = obj as PdfBox;
			if (other == null)
			{
				return xmuzqi.dmgoao(0) != 0;
			}
			// Each pair is compared through xmuxlv.yfmsql rather than ==, so equality follows that
			// helper's rule, and the fourth value is checked only when the first three match.
			if (!xmuxlv.yfmsql(First, other.First) || !xmuxlv.yfmsql(Second, other.Second) || !xmuxlv.yfmsql(Third, other.Third))
			{
				return xmuzqi.dmgoao(0) != 0;
			}
			return xmuxlv.yfmsql(Fourth, other.Fourth);
		}

		public override int GetHashCode()
		{
			return First.GetHashCode() ^ Second.GetHashCode() ^ Third.GetHashCode() ^ Fourth.GetHashCode();
		}

		public float Fourth => fourth;

		public float First => first;

		public float Second => second;

		public float Third => third;
	}
	internal sealed class PdfComponents
	{
		private readonly xmuxwy primary;

		private readonly xmuxws secondary;

		private readonly xmuxyf resolver;

		internal xmuxwy Primary => primary;

		internal xmuxws Secondary => secondary;

		internal PdfComponents(xmuxwy primaryPart, xmuxws secondaryPart, xmuxyf resolverPart)
		{
			primary = primaryPart;
			secondary = secondaryPart;
			resolver = resolverPart;
		}

		/// <summary>
		/// Lookups go through the resolver supplied at construction, which, unlike the other two
		/// parts, has no accessor.
		/// </summary>
		internal xmuxxd Resolve(xmuxyr key)
		{
			return resolver.ffyfdu(key);
		}
	}
}
