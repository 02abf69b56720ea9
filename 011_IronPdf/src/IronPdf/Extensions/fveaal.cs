/*
 * Holds two double settings and a boolean flag on top of fveaae, built from a text, a size and an
 * alignment; the doubles start from fvedlp.igfdbv constants and nthjej is overridden with an empty
 * body.
 */
namespace IronPdf.Extensions
{
	internal sealed class fveaal : fveaae
	{
		private bool flag;

		private double firstValue = fvedlp.igfdbv(162);

		private double secondValue = fvedlp.igfdbv(22);

		public fveaal(string text, fvdzzi size, fveaap alignment) : 
			base(text, size, alignment)
		{
		}

		protected override void nthjej(string newValue)
		{
		}

		public double lbbmpf
		{
			get
			{
				return firstValue;
			}
			set
			{
				firstValue = value;
			}
		}

		public double lbbmpg
		{
			get
			{
				return secondValue;
			}
			set
			{
				secondValue = value;
			}
		}

		public bool lbbmph
		{
			get
			{
				return flag;
			}
			set
			{
				flag = value;
			}
		}
	}
}
