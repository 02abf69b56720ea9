/*
 * Stores four float values and passes quantities derived from them to the ubeoen base. The int
 * constructor divides each argument by ubepde.zlr(0) and chains to the float constructor. Equals
 * compares the four stored values pairwise with ubenwd.escncc.
 */
using Ifca;

namespace IronPdf.Extensions
{
	internal class EdgeValues : ubeoen
	{
		private readonly float fourthValue;

		private readonly float firstValue;

		private readonly float secondValue;

		private readonly float thirdValue;

		public float Fourth
		{
			get
			{
				return fourthValue;
			}
		}

		public float First
		{
			get
			{
				return firstValue;
			}
		}

		public float Second
		{
			get
			{
				return secondValue;
			}
		}

		public float Third
		{
			get
			{
				return thirdValue;
			}
		}

		public EdgeValues(int first, int second, int third, int fourth)
			: this(first / ubepde.zlr(0), second / ubepde.zlr(0), third / ubepde.zlr(0), fourth / ubepde.zlr(0))
		{
		}

		/// <summary>
		/// The base receives the raw arguments, and three of its values are ubepde.zlr(15) minus
		/// one argument minus fourth. The fields instead hold each argument after ubeoen.mjwrmp.
		/// </summary>
		public EdgeValues(float first, float second, float third, float fourth)
			: base(ubepde.sqfaer(2), ubepde.zlr(15) - first - fourth, ubepde.zlr(15) - second - fourth, ubepde.zlr(15) - third - fourth)
		{
			firstValue = ubeoen.mjwrmp(first);
			secondValue = ubeoen.mjwrmp(second);
			thirdValue = ubeoen.mjwrmp(third);
			fourthValue = ubeoen.mjwrmp(fourth);
		}

		public override bool Equals(object obj)
		{
			EdgeValues other = obj as EdgeValues;
			if (other == null)
			{
				return ubepde.sqfaer(0) != 0;
			}
			if (!ubenwd.escncc(First, other.First))
			{
				return ubepde.sqfaer(0) != 0;
			}
			if (!ubenwd.escncc(Second, other.Second))
			{
				return ubepde.sqfaer(0) != 0;
			}
			if (!ubenwd.escncc(Third, other.Third))
			{
				return ubepde.sqfaer(0) != 0;
			}
			return ubenwd.escncc(Fourth, other.Fourth);
		}

		public override int GetHashCode()
		{
			// XOR makes the hash independent of the order of the four values.
			return First.GetHashCode() ^ Second.GetHashCode() ^ Third.GetHashCode() ^ Fourth.GetHashCode();
		}
	}
}
