/*
 * Wraps a string as a StreamAdapter that writes the bytes TextEncoding makes from it into a
 * caller's stream.
 */
using IronPdf.Internal;

namespace IronPdf.Extensions
{
	internal class StringToStreamAdapter : StreamAdapter
	{
		private readonly string text;

		public static readonly StringToStreamAdapter Default = new StringToStreamAdapter(StringDecoder.Decode("", 62541));

		public StringToStreamAdapter(string text)
		{
			this.text = text;
		}

		public override void WriteTo(System.IO.Stream stream)
		{
			// The text is encoded again on each call, not once at construction.
			byte[] array = TextEncoding.GetBytes(text);
			stream.Write(array, ConstantDecoder.Int32(0), array.Length);
		}
	}
}
