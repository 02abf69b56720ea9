/*
 * Named byte constants plus Scratch, a static array shared by every user of the class and null
 * until assigned.
 */
namespace IronPdf.Extensions
{
	internal sealed class ByteConstants
	{
        public const byte Zero=0;
		public const byte One=1;
		public const byte Two=2;
		public const byte Three=3;
		public const byte Four=4;
		public const byte Eight=8;
		public const byte Sixteen=16;
		public const byte ThirtyTwo=32;
		public const byte SixtyFour=64;
        public static byte[] Scratch;
    }
}
