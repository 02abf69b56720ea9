/*
 * Carries two bytes, two unsigned values and a flag, all zero-initialized.
 */
namespace IronPdf.Extensions {
	internal sealed class DecoderFlags {
		public byte FirstByte;
		public uint FirstValue;
		public uint SecondValue;
		public byte SecondByte;
		public bool Flag;
	}
}
