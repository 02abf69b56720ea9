/*
 * Holds counters, decimal values and a current mode for a processor, with no logic of its own;
 * every field starts at its default, so CurrentMode starts as None.
 */
namespace IronPdf.Extensions {
	internal sealed class ElementProcessorStats {
		internal uint FirstCount;
		internal uint SecondCount;
		internal decimal FirstValue;
		internal decimal SecondValue;
		internal decimal ThirdValue;
		internal Mode CurrentMode;
		internal decimal FourthValue;
		internal decimal FifthValue;
		internal decimal SixthValue;
		internal uint ThirdCount;
		internal enum Mode {
			None,
			Mode1,
			Mode2,
			Mode3,
			Mode4,
			Mode5,
			Mode6,
			Mode7,
			Mode8
		}
	}
}
