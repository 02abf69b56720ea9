/*
 * Builds two shared ObjectIdentifier values at class initialization, each from
 * StringDecoder.Decode output for its own numeric argument.
 */
namespace IronPdf.Extensions
{
	internal abstract class ObjectIdentifierSetD
	{
		public static readonly ObjectIdentifier Identifier1 = new ObjectIdentifier(StringDecoder.Decode("", 62673));

		public static readonly ObjectIdentifier Identifier2 = new ObjectIdentifier(StringDecoder.Decode("", 60439));

		protected ObjectIdentifierSetD()
		{
		}
	}
}
