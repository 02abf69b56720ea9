/*
 * Parses the PostScript table header at construction, reading nine values in stored order into
 * public fields.
 */
using System;



namespace IronPdf.Extensions
{
	internal sealed class PostTable : xmuywv
	{
		public const string Tag = "post";



		public int Version;



		public float ItalicAngle;



		public short UnderlinePosition;



		public short UnderlineThickness;



		public ulong IsFixedPitch;



		public ulong MinMemType42;



		public ulong MaxMemType42;



		public ulong MinMemType1;



		public ulong MaxMemType1;



		public PostTable(xmuywt font)
			: base(font, xmuzql.dmgoay("พ๏ ๏", 60717))
		{
			Parse();
		}



		public void Parse()
		{
			try
			{
				Version = sjmvqt.ymjxca();
				// The stored angle is a fixed-point integer; dividing it by the dmgoaq(30) value
				// turns it into a float.
				ItalicAngle = sjmvqt.ymjxca() / xmuzqi.dmgoaq(30);
				UnderlinePosition = sjmvqt.ymjxcb();
				UnderlineThickness = sjmvqt.ymjxcb();
				// Values from ymjxbz are widened into ulong fields; IsFixedPitch is a number
				// rather than a bool, and it is nonzero for a fixed-pitch font.
				IsFixedPitch = sjmvqt.ymjxbz();
				MinMemType42 = sjmvqt.ymjxbz();
				MaxMemType42 = sjmvqt.ymjxbz();
				MinMemType1 = sjmvqt.ymjxbz();
				MaxMemType1 = sjmvqt.ymjxbz();
			}
			catch (Exception ex)
			{
				throw new InvalidOperationException(xmuynf.aruehc, ex);
			}
		}
	}
}
