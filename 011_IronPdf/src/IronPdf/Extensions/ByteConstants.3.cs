/*
 * Holds a byte constant equal to 1 in an abstract class that cannot be instantiated.
 */
namespace IronPdf.Extensions
{
	internal abstract class ByteConstants
	{
		public const byte One = 1;
	}
}
