/*
 * Turns the string in dltcko into rows of bar entries and draws them. afvcbm appends a check
 * character, then builds a byte array: a marked entry at each end, with a fixed pattern from
 * Patterns copied in for each character. trbuwi paints that array into a Bitmap pixel by pixel.
 * trbuwj draws one rectangle per entry on a canvas and returns the size from yhomve. Both drawing
 * methods read the geometry fields set in the constructor, and both switch to another bar value
 * when dltckp equals a vswqqf constant.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class vswotn : vswote
	{
		/// <summary>
		/// Pattern table built once by the static constructor; an entry is selected by a character
		/// code minus the offset also used in the checksum.
		/// </summary>
		private static readonly byte[][] Patterns;

		public vswotn()
		{
			this.dltckv = vswqqf.ymnhmo(134);
			this.dltckz = vswqqf.ymnhmo(135);
			this.dltckl = vswqqf.ymnhmo(136);
			this.dltckw = vswqqf.ymnhmo(137);
			this.dltckp = vswqqf.ymnhmm(35);
		}

		public override System.Drawing.Image trbuwi(System.Drawing.Color barColor, System.Drawing.Color backColor)
		{
			// Each dimension is pushed above a floor, with tWidth kept above tBegin and bHeight
			// above tHeight, so every entry has a bar part and a gap, and the image has an upper
			// area and a lower strip.
			int height, left;
			int tBegin = (int)dltckz;
			if (tBegin <= vswqqf.ymnhmm(0))
			{
				tBegin=vswqqf.ymnhmm(1);
			}
			int tWidth = (int)dltckv;
			if (tWidth <= tBegin)
			{
				tWidth=tBegin+ vswqqf.ymnhmm(1);
			}
			int tHeight = (int)dltckw;
			if (tHeight <= vswqqf.ymnhmm(0))
			{
				tHeight=vswqqf.ymnhmm(1);
			}
			int bHeight = (int)dltckl;
			if (bHeight <= tHeight)
			{
				bHeight=tHeight+ vswqqf.ymnhmm(1);
			}

			byte[] barList = afvcbm(dltcko);
			int imageWidth = barList.Length * tWidth;

			// c is the entry value that draws as a bar; in the dltckp mode it is switched and both
			// end entries are set to match it.
			byte c = (byte) vswqqf.ymnhmm(1);
			if (dltckp == vswqqf.ymnhmm(8))
			{
				c=(byte)vswqqf.ymnhmm(0);
				barList[vswqqf.ymnhmm(0)] =(byte) vswqqf.ymnhmm(0);
				barList[barList.Length- vswqqf.ymnhmm(1)] =(byte) vswqqf.ymnhmm(0);
			}
			System.Drawing.Bitmap image = new System.Drawing.Bitmap(imageWidth,bHeight);

			// Upper rows give each entry tWidth columns, and only the first tBegin of them take
			// barColor, and only when the entry equals c.
			int barRows = bHeight - tHeight;
			for (height = vswqqf.ymnhmm(0); height < barRows; height=height+ vswqqf.ymnhmm(1))
			{
				left=vswqqf.ymnhmm(0);
				for (int i = vswqqf.ymnhmm(0); i < barList.Length; i=i+ vswqqf.ymnhmm(1))
				{
					bool b= barList[i]==c;
					for (int j = vswqqf.ymnhmm(0); j < tWidth; j=j+ vswqqf.ymnhmm(1)) {
						image.SetPixel(left, height, b && j < tBegin?barColor:backColor);
						left = left + vswqqf.ymnhmm(1);
					}
				}
			}

			// Lower strip rows colour the first tBegin columns of every entry, whatever its value.
			for (height = barRows; height < bHeight; height=height+ vswqqf.ymnhmm(1))
			{
				int k = vswqqf.ymnhmm(0);
				for (int j = vswqqf.ymnhmm(0); j < barList.Length; j=j+ vswqqf.ymnhmm(1))
				{
					for (int l = vswqqf.ymnhmm(0); l < tWidth; l=l+ vswqqf.ymnhmm(1)) {
						image.SetPixel(k, height, l < tBegin?barColor:backColor);
						k = k + vswqqf.ymnhmm(1);
					}
				}
			}

			return image;
		}

		/// <summary>
		/// With m the modulus, the check character adds (m - sum % m) % m to the offset sum, so the
		/// total including it is a multiple of m.
		/// </summary>
		public static byte[]afvcbm(string text)
		{
			byte[] tab;
			int sum=vswqqf.ymnhmm(0);
			for(int k = text.Length - vswqqf.ymnhmm(1); k >= vswqqf.ymnhmm(0); k = k - vswqqf.ymnhmm(1))
				sum=sum + text[k] - vswqqf.ymnhmm(98);
			char check=(char)((vswqqf.ymnhmm(17) - sum%vswqqf.ymnhmm(17))%vswqqf.ymnhmm(17) + vswqqf.ymnhmm(98));
			text=text + check.ToString();
			tab=new byte[text.Length * vswqqf.ymnhmm(29) + vswqqf.ymnhmm(6)];
			tab[vswqqf.ymnhmm(0)]=(byte)vswqqf.ymnhmm(1);
			tab[tab.Length - vswqqf.ymnhmm(1)]=(byte)vswqqf.ymnhmm(1);
			// Character i's pattern starts one entry past i times the pattern length, leaving the
			// end entries for the markers set above.
			for (int i = vswqqf.ymnhmm(0); i < text.Length; i = i + vswqqf.ymnhmm(1)) {
				Array.Copy(Patterns[text[i]-vswqqf.ymnhmm(98)],vswqqf.ymnhmm(0),tab,i * vswqqf.ymnhmm(29) + vswqqf.ymnhmm(1),vswqqf.ymnhmm(29));
			}

			return tab;
		}

		public override vswooe trbuwj(vswovm canvas, vswomr fillStyle, vswomr lineStyle)
		{
			if (fillStyle != null) {
				canvas.rgfdwe(fillStyle);
			}
			// Entries matching bef get height dltckl and the rest get dltckw, while all rectangles
			// share one width and advance by dltckv.
			byte[] barList = afvcbm(dltcko);
			byte bef=(byte)vswqqf.ymnhmm(1);
			if (dltckp == vswqqf.ymnhmm(8)) {
				bef=(byte)vswqqf.ymnhmm(0);
				barList[vswqqf.ymnhmm(0)]=(byte)vswqqf.ymnhmm(0);
				barList[barList.Length - vswqqf.ymnhmm(1)]=(byte)vswqqf.ymnhmm(0);
			}
			float pos=vswqqf.ymnhmo(1);
			for (int i = vswqqf.ymnhmm(0); i < barList.Length; i=i + vswqqf.ymnhmm(1)) {
				canvas.rgfdtv(pos, vswqqf.ymnhmo(1), dltckz -dltcku, barList[i] == bef ?dltckl :dltckw);
				pos=pos + dltckv;
			}
			canvas.rgfdtg();
			return yhomve;
		}

		public override vswooe yhomve
		{
			get
			{
				// Width scales a count taken from dltcko's length by dltckv and adds dltckz;
				// height is dltckl.
				return new vswooe(((dltcko.Length + vswqqf.ymnhmm(1))* vswqqf.ymnhmm(29) + vswqqf.ymnhmm(1))* dltckv + dltckz,
					dltckl);
			}
		}

		static vswotn()
		{
			byte[][] patterns = new byte[vswqqf.ymnhmm(17)][];
			patterns[vswqqf.ymnhmm(0)] = CreatePattern(vswqqf.ymnhmm(0), vswqqf.ymnhmm(1));
			patterns[vswqqf.ymnhmm(1)] = CreatePattern(vswqqf.ymnhmm(7), vswqqf.ymnhmm(2));
			patterns[vswqqf.ymnhmm(6)] = CreatePattern(vswqqf.ymnhmm(6), vswqqf.ymnhmm(2));
			patterns[vswqqf.ymnhmm(7)] = CreatePattern(vswqqf.ymnhmm(6), vswqqf.ymnhmm(7));
			patterns[vswqqf.ymnhmm(2)] = CreatePattern(vswqqf.ymnhmm(1), vswqqf.ymnhmm(2));
			patterns[vswqqf.ymnhmm(29)] = CreatePattern(vswqqf.ymnhmm(1), vswqqf.ymnhmm(7));
			patterns[vswqqf.ymnhmm(5)] = CreatePattern(vswqqf.ymnhmm(1), vswqqf.ymnhmm(6));
			patterns[vswqqf.ymnhmm(35)] = CreatePattern(vswqqf.ymnhmm(0), vswqqf.ymnhmm(2));
			patterns[vswqqf.ymnhmm(8)] = CreatePattern(vswqqf.ymnhmm(0), vswqqf.ymnhmm(7));
			patterns[vswqqf.ymnhmm(34)] = CreatePattern(vswqqf.ymnhmm(0), vswqqf.ymnhmm(6));
			Patterns = patterns;
		}

		/// <summary>
		/// Sets exactly the two given positions, or only one when first equals second.
		/// </summary>
		private static byte[] CreatePattern(int first, int second)
		{
			byte[] pattern = new byte[vswqqf.ymnhmm(29)];
			pattern[first] = (byte)vswqqf.ymnhmm(1);
			pattern[second] = (byte)vswqqf.ymnhmm(1);
			return pattern;
		}
	}
}
