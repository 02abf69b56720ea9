/*
 * Stores a string and writes its converted bytes into a stream supplied by the caller.
 */
using System.IO;
namespace IronPdf.Extensions
{
	internal class RawTextElement : jyczid
	{
		private readonly string text;

		public static readonly RawTextElement Default = new RawTextElement(jydelf.pobmof(279119));

		public RawTextElement(string text)
		{
			this.text = text;
		}

		public override void yvufco(Stream stream)
		{
			byte[] bytes = jyczfl.avfd(text);
			// The stream is neither flushed nor closed here, so the caller keeps ownership of it.
			stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
		}
	}
}
