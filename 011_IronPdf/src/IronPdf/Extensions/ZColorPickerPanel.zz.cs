/*
 * Holds byte constants for kinds 0 to 4 and flag bits 8 through 0x40, plus a static byte array
 * Table with no initializer.
 */
namespace IronPdf.Extensions
{
    internal sealed class DecoderConstants
    {
        public const byte KindNone = 0, KindOne = 1, KindTwo = 2, KindThree = 3, KindFour = 4, Flag8 = 8, Flag16 = 0x10, Flag32 = 0x20, Flag64 = 0x40;

        public static byte[] Table;

        public DecoderConstants()
        {
        }
    }
}
