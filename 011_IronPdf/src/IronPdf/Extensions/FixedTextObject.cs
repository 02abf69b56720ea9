/*
 * Holds one fixed string and, when ytkdje is called, writes the bytes from newztb.yjq to the given
 * stream in a single Write.
 */
using System.IO;
namespace IronPdf.Extensions
{
    	internal class FixedTextObject:newzvt
	{
		/// <summary>
		/// A shared instance built from nexayx.ecopfq.
		/// </summary>
		public static readonly FixedTextObject Default=new FixedTextObject(nexayx.ecopfq("",58647));
				private readonly string text;
				public FixedTextObject(string text)
		{
			this.text=text;
		}
		public override void ytkdje(System.IO.Stream stream)
		{
			byte[] bytes=newztb.yjq(text);
			stream.Write(bytes,nexayw.uugero(0),bytes.Length);
		}
	}
}
