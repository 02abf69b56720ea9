/*
 * Carries three unsigned values and a flag, all zero-initialized.
 */
namespace IronPdf.Extensions {
	internal sealed class DecoderPosition {
		public uint FirstValue;
		public uint SecondValue;
		public bool Flag;
		public uint ThirdValue;
	}
}
