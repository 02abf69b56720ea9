/*
 * Holds page dimensions and four margins and writes them as keyword and value pairs. A wwbjye size
 * given to lwkjio is matched against nine known sizes in either orientation to take preset
 * dimensions from the wwbpct table, and is otherwise scaled by the wwbpct.aybl(91) factor. Writing
 * happens in lwkjio(Stream), while the ytfqff override writes nothing.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal partial class wwbkcp : wwbjzr, wwbjzp, wwbjzo, wwbjxr
	{
		public wwbkcp(wwbkcj owner) : base(owner)
		{
		}

		private bool MatchSize(wwbjye size, bool rotated)
		{
			// On rotated calls the size is converted with avcw before comparison, and each match
			// sets landscape to the rotation flag.
			if (rotated)
			{
				size = size.avcw();
			}
			if (wwbkcp.SameSize(size, wwbjyb.glqgav))
			{
				this.landscape = rotated;
				this.pageHeight = wwbpct.dulxbi(1258);
				this.pageWidth = wwbpct.dulxbi(1257);
				return true;
			}
			if (wwbkcp.SameSize(size, wwbjyb.glqgaw))
			{
				this.landscape = rotated;
				this.pageHeight = wwbpct.dulxbi(1255);
				this.pageWidth = wwbpct.dulxbi(1259);
				return true;
			}
			if (wwbkcp.SameSize(size, wwbjyb.glqgax))
			{
				this.landscape = rotated;
				this.pageHeight = wwbpct.dulxbi(1259);
				this.pageWidth = wwbpct.dulxbi(1260);
				return true;
			}
			if (wwbkcp.SameSize(size, wwbjyb.glqgay))
			{
				this.pageWidth = wwbpct.dulxbi(1261);
				this.pageHeight = wwbpct.dulxbi(1262);
				this.landscape = rotated;
				return true;
			}
			if (wwbkcp.SameSize(size, wwbjyb.glqgbm))
			{
				this.pageWidth = wwbpct.dulxbi(1263);
				this.pageHeight = wwbpct.dulxbi(1264);
				this.landscape = rotated;
				return true;
			}
			if (wwbkcp.SameSize(size, wwbjyb.glqgbn))
			{
				this.pageWidth = wwbpct.dulxbi(1265);
				this.pageHeight = wwbpct.dulxbi(1266);
				this.landscape = rotated;
				return true;
			}
			if (wwbkcp.SameSize(size, wwbjyb.glqgbz))
			{
				this.pageWidth = wwbpct.dulxbi(1267);
				this.pageHeight = wwbpct.dulxbi(1268);
				this.landscape = rotated;
				return true;
			}
			if (wwbkcp.SameSize(size, wwbjyb.glqgch))
			{
				this.pageWidth = wwbpct.dulxbi(1269);
				this.pageHeight = wwbpct.dulxbi(1270);
				this.landscape = rotated;
				return true;
			}
			if (wwbkcp.SameSize(size, wwbjyb.glqgcg))
			{
				this.pageWidth = wwbpct.dulxbi(1271);
				this.pageHeight = wwbpct.dulxbi(1272);
				this.landscape = rotated;
				return true;
			}
			// With no preset match, one retry is made with rotated set to true; the retry can't
			// recurse further because rotated calls return false here. On a retry hit, the preset
			// width and height are swapped back, so the stored dimensions follow the given size's
			// orientation while landscape stays true.
			if (rotated || !this.MatchSize(size, true))
			{
				return false;
			}
			int width = this.pageWidth;
			this.pageWidth = this.pageHeight;
			this.pageHeight = width;
			return true;
		}

		private static bool SameSize(wwbjye first, wwbjye second)
		{
			// The qgwncw fields and the gwdliv fields must both compare equal through
			// wwbjvs.whoklb.
			if (wwbjvs.whoklb(first.qgwncw, second.qgwncw))
			{
				return wwbjvs.whoklb(first.gwdliv, second.gwdliv);
			}
			return false;
		}

		public int lwkjio()
		{
			return this.fourthMargin;
		}

		public int lwkjip()
		{
			return this.firstMargin;
		}

		public int lwkjiq()
		{
			return this.secondMargin;
		}

		public int lwkjir()
		{
			return this.thirdMargin;
		}

		public int lwkjis()
		{
			return this.pageHeight;
		}

		public int lwkjit()
		{
			return this.pageWidth;
		}

		/// <summary>
		/// The margin and dimension setters store raw values and leave landscape alone, so it keeps
		/// whatever the last size match set.
		/// </summary>
		public void lwkjio(int value)
		{
			this.fourthMargin = value;
		}

		public void lwkjip(int value)
		{
			this.firstMargin = value;
		}

		public void lwkjiq(int value)
		{
			this.secondMargin = value;
		}

		public void lwkjir(int value)
		{
			this.thirdMargin = value;
		}

		public void lwkjis(int value)
		{
			this.pageHeight = value;
		}

		public void lwkjio(wwbjye size)
		{
			if (this.MatchSize(size, false))
			{
				return;
			}
			// For sizes with no preset, gwdliv and qgwncw are scaled by the same factor and
			// truncated by the int cast; landscape follows whichever result is larger, so equal
			// dimensions stay portrait.
			this.pageHeight = (int)(size.gwdliv * wwbpct.aybl(91));
			this.pageWidth = (int)(size.qgwncw * wwbpct.aybl(91));
			this.landscape = this.pageWidth > this.pageHeight;
		}

		public void lwkjit(int value)
		{
			this.pageWidth = value;
		}

		/// <summary>
		/// Writes nothing, because in this class page settings are written by lwkjio(Stream).
		/// </summary>
		public override void ytfqff(Stream ambg)
		{
		}

		public void lwkjio(Stream ltt)
		{
			byte[] array;
			// Output order is the optional landscape keyword, width, height, the tswxfq.uffmkk
			// output, then the first, second, third and fourth margins, with each number converted
			// by koplpk.
			if (this.landscape)
			{
				ltt.Write(wwbkcp.landscapeKeyword, 0, wwbkcp.landscapeKeyword.Length);
			}
			ltt.Write(wwbkcp.widthKeyword, 0, wwbkcp.widthKeyword.Length);
			array = this.koplpk(this.pageWidth);
			ltt.Write(array, 0, array.Length);
			ltt.Write(wwbkcp.heightKeyword, 0, wwbkcp.heightKeyword.Length);
			array = this.koplpk(this.pageHeight);
			ltt.Write(array, 0, array.Length);
			// The tswxfq output sits between the size entries and the margin entries, so moving
			// this call changes the written layout.
			this.tswxfq.uffmkk(ltt);
			ltt.Write(wwbkcp.firstMarginKeyword, 0, wwbkcp.firstMarginKeyword.Length);
			array = this.koplpk(this.firstMargin);
			ltt.Write(array, 0, array.Length);
			ltt.Write(wwbkcp.secondMarginKeyword, 0, wwbkcp.secondMarginKeyword.Length);
			array = this.koplpk(this.secondMargin);
			ltt.Write(array, 0, array.Length);
			ltt.Write(wwbkcp.thirdMarginKeyword, 0, wwbkcp.thirdMarginKeyword.Length);
			array = this.koplpk(this.thirdMargin);
			ltt.Write(array, 0, array.Length);
			ltt.Write(wwbkcp.fourthMarginKeyword, 0, wwbkcp.fourthMarginKeyword.Length);
			array = this.koplpk(this.fourthMargin);
			ltt.Write(array, 0, array.Length);
		}

		/// <summary>
		/// Builds each keyword byte array once, before the class is first used; the order here has
		/// no bearing on the order in which they are written.
		/// </summary>
		static wwbkcp()
		{
			wwbkcp.landscapeKeyword = wwbjwy.avcj(wwbpcs.dulxbi(311325));
			wwbkcp.fourthMarginKeyword = wwbjwy.avcj(wwbpcs.dulxbi(311318));
			wwbkcp.keywordThree = wwbjwy.avcj(wwbpcs.dulxbi(311528));
			wwbkcp.heightKeyword = wwbjwy.avcj(wwbpcs.dulxbi(311521));
			wwbkcp.thirdMarginKeyword = wwbjwy.avcj(wwbpcs.dulxbi(311545));
			wwbkcp.keywordFive = wwbjwy.avcj(wwbpcs.dulxbi(311539));
			wwbkcp.firstMarginKeyword = wwbjwy.avcj(wwbpcs.dulxbi(311499));
			wwbkcp.widthKeyword = wwbjwy.avcj(wwbpcs.dulxbi(311517));
			wwbkcp.secondMarginKeyword = wwbjwy.avcj(wwbpcs.dulxbi(311509));
			wwbkcp.keywordOne = wwbjwy.avcj(wwbpcs.dulxbi(311471));
			wwbkcp.keywordFour = wwbjwy.avcj(wwbpcs.dulxbi(311460));
			wwbkcp.keywordTwo = wwbjwy.avcj(wwbpcs.dulxbi(311485));
			wwbkcp.keywordSix = wwbjwy.avcj(wwbpcs.dulxbi(311482));
		}

		private static readonly byte[] landscapeKeyword;

		private static readonly byte[] keywordOne;

		private static readonly byte[] keywordTwo;

		private static readonly byte[] keywordThree;

		private static readonly byte[] keywordFour;

		private static readonly byte[] keywordFive;

		private static readonly byte[] keywordSix;

		private static readonly byte[] fourthMarginKeyword;

		private static readonly byte[] firstMarginKeyword;

		private static readonly byte[] secondMarginKeyword;

		private static readonly byte[] thirdMarginKeyword;

		private static readonly byte[] heightKeyword;

		private static readonly byte[] widthKeyword;

		/// <summary>
		/// In the defaults, the first and second margins share one table entry and the third and
		/// fourth share another, while height and width come from separate entries, so a new page
		/// starts with landscape false and no size match applied.
		/// </summary>
		private bool landscape;

		private int fourthMargin = wwbpct.dulxbi(182);

		private int firstMargin = wwbpct.dulxbi(1250);

		private int secondMargin = wwbpct.dulxbi(1250);

		private int thirdMargin = wwbpct.dulxbi(182);

		private int pageHeight = wwbpct.dulxbi(1255);

		private int pageWidth = wwbpct.dulxbi(1256);
	}
}
