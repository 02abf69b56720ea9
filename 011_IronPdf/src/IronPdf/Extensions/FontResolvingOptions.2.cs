/*
 * Holds the requested style and an optional simulation override. The one-argument constructor
 * leaves OverrideStyleSimulations false, and ResolveTypeface then derives simulations from the
 * platform font. Each flag property is true only when every bit of its mask is set.
 */
namespace IronPdf.Extensions
{
	internal sealed class FontResolvingOptions
	{
		public seyvdz Style;

		public bool OverrideStyleSimulations;

		public seyvem StyleSimulations;

		public FontResolvingOptions(seyvdz style)
		{
			Style = style;
		}

		public FontResolvingOptions(seyvdz style, seyvem simulations)
		{
			Style = style;
			// The two-argument constructor always sets the override, so StyleSimulations takes
			// effect.
			OverrideStyleSimulations = seyvvw.vgnykc(1) != 0;
			StyleSimulations = simulations;
		}

		public bool IsBold
		{
			get
			{
				return ((int)Style & seyvvw.vgnykc(1)) == seyvvw.vgnykc(1);
			}
		}

		public bool IsBoldItalic
		{
			get
			{
				return ((int)Style & seyvvw.vgnykc(7)) == seyvvw.vgnykc(7);
			}
		}

		public bool IsItalic
		{
			get
			{
				return ((int)Style & seyvvw.vgnykc(6)) == seyvvw.vgnykc(6);
			}
		}

		public bool MustSimulateBold
		{
			get
			{
				return ((int)StyleSimulations & seyvvw.vgnykc(1)) == seyvvw.vgnykc(1);
			}
		}

		public bool MustSimulateItalic
		{
			get
			{
				return ((int)StyleSimulations & seyvvw.vgnykc(6)) == seyvvw.vgnykc(6);
			}
		}
	}
}
