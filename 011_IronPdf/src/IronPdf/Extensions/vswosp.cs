/*
 * Keeps a page layout of paper width, paper height, four margins and a landscape flag, and writes
 * it to a stream as tagged values. Callers read and replace each number through paired getter and
 * setter methods; kwchtf instead takes a size object, snaps it to one of nine fixed paper sizes
 * when it matches in either orientation, and otherwise scales its dimensions. kwchth then emits
 * the tags in a fixed order, with the base object's own output from tospbw.hlsdou placed between
 * the paper size and the margins. The tag byte arrays are built once in the static constructor.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed partial class vswosp : vswopr, vswopp, vswopo, vswonr
	{
		private static readonly byte[] landscapeTag;

		private static readonly byte[] auxTag1;

		private static readonly byte[] auxTag2;

		private static readonly byte[] auxTag3;

		private static readonly byte[] auxTag4;

		private static readonly byte[] auxTag5;

		private static readonly byte[] auxTag6;

		private static readonly byte[] bottomMarginTag;

		private static readonly byte[] leftMarginTag;

		private static readonly byte[] rightMarginTag;

		private static readonly byte[] topMarginTag;

		private static readonly byte[] paperHeightTag;

		private static readonly byte[] paperWidthTag;

		/// <summary>
		/// Only kwchth reads this flag, to decide whether the landscape tag is written; the
		/// size-setting paths set it, while kwchte and kwchtg leave it as it was.
		/// </summary>
		private bool landscape;

		/// <summary>
		/// Margins and paper dimensions start from fixed defaults, so kwchth writes a full layout
		/// even if no setter is ever called.
		/// </summary>
		private int bottomMargin = vswqqf.ymnhmm(2559);

		private int leftMargin = vswqqf.ymnhmm(3936);

		private int rightMargin = vswqqf.ymnhmm(3936);

		private int topMargin = vswqqf.ymnhmm(2559);

		private int paperHeight = vswqqf.ymnhmm(3941);

		private int paperWidth = vswqqf.ymnhmm(3942);

		public vswosp(vswosj agft) : base(agft)
		{
		}

		/// <summary>
		/// Compares size with nine fixed paper sizes in turn, stores the first match's width,
		/// height and landscape flag, and returns true. When nothing matches unrotated, it retries
		/// once with rotated set and, on success, swaps the stored width and height. A failed
		/// rotated pass returns false and leaves every field unchanged, because each assignment
		/// happens only inside a matched branch.
		/// </summary>
		private bool TrySetPaperSize(vswooe size, bool rotated)
		{
			if (rotated)
			{
				size = size.cdbeka();
			}
			if (vswosp.SameSize(size, vswoob.hwlexa))
			{
				this.paperWidth = vswqqf.ymnhmm(3943);
				this.paperHeight = vswqqf.ymnhmm(3944);
				this.landscape = rotated;
				return true;
			}
			if (vswosp.SameSize(size, vswoob.hwlexb))
			{
				this.paperWidth = vswqqf.ymnhmm(3945);
				this.paperHeight = vswqqf.ymnhmm(3941);
				this.landscape = rotated;
				return true;
			}
			if (vswosp.SameSize(size, vswoob.hwlexc))
			{
				this.paperWidth = vswqqf.ymnhmm(3946);
				this.paperHeight = vswqqf.ymnhmm(3945);
				this.landscape = rotated;
				return true;
			}
			if (vswosp.SameSize(size, vswoob.hwlexd))
			{
				this.paperWidth = vswqqf.ymnhmm(3947);
				this.paperHeight = vswqqf.ymnhmm(3948);
				this.landscape = rotated;
				return true;
			}
			if (vswosp.SameSize(size, vswoob.hwlexr))
			{
				this.paperWidth = vswqqf.ymnhmm(3949);
				this.paperHeight = vswqqf.ymnhmm(3950);
				this.landscape = rotated;
				return true;
			}
			if (vswosp.SameSize(size, vswoob.hwlexs))
			{
				this.paperWidth = vswqqf.ymnhmm(3951);
				this.paperHeight = vswqqf.ymnhmm(3952);
				this.landscape = rotated;
				return true;
			}
			if (vswosp.SameSize(size, vswoob.hwleye))
			{
				this.paperWidth = vswqqf.ymnhmm(3953);
				this.paperHeight = vswqqf.ymnhmm(3954);
				this.landscape = rotated;
				return true;
			}
			if (vswosp.SameSize(size, vswoob.hwleym))
			{
				this.paperWidth = vswqqf.ymnhmm(3955);
				this.paperHeight = vswqqf.ymnhmm(3956);
				this.landscape = rotated;
				return true;
			}
			if (vswosp.SameSize(size, vswoob.hwleyl))
			{
				this.paperWidth = vswqqf.ymnhmm(3957);
				this.paperHeight = vswqqf.ymnhmm(3958);
				this.landscape = rotated;
				return true;
			}
			// The rotated pass stops here, which limits the recursion below to a single extra
			// call.
			if (rotated)
			{
				return false;
			}
			if (!this.TrySetPaperSize(size, true))
			{
				return false;
			}
			// The nested call stored the preset with landscape true; this swap exchanges width and
			// height while the flag stays true.
			int width = this.paperWidth;
			this.paperWidth = this.paperHeight;
			this.paperHeight = width;
			return true;
		}

		/// <summary>
		/// Two sizes count as the same only when vswols.fhaium accepts both the wkkhyn pair and the
		/// hejfhv pair.
		/// </summary>
		private static bool SameSize(vswooe first, vswooe second)
		{
			return vswols.fhaium(first.wkkhyn, second.wkkhyn) && vswols.fhaium(first.hejfhv, second.hejfhv);
		}

		public int kwchsu()
		{
			return this.bottomMargin;
		}

		public int kwchsv()
		{
			return this.leftMargin;
		}

		public int kwchsw()
		{
			return this.rightMargin;
		}

		public int kwchsx()
		{
			return this.topMargin;
		}

		public int kwchsy()
		{
			return this.paperHeight;
		}

		public int kwchsz()
		{
			return this.paperWidth;
		}

		/// <summary>
		/// Each setter stores the value as given, with no range check and no change to the
		/// landscape flag.
		/// </summary>
		public void kwchta(int value)
		{
			this.bottomMargin = value;
		}

		public void kwchtb(int value)
		{
			this.leftMargin = value;
		}

		public void kwchtc(int value)
		{
			this.rightMargin = value;
		}

		public void kwchtd(int value)
		{
			this.topMargin = value;
		}

		public void kwchte(int value)
		{
			this.paperHeight = value;
		}

		/// <summary>
		/// A preset match wins; otherwise both dimensions are multiplied by the same factor and
		/// truncated toward zero by the int cast. Landscape then follows the scaled result: 800 by
		/// 600 gives true, while a square page stays portrait because equal sides fail the
		/// greater-than test.
		/// </summary>
		public void kwchtf(vswooe size)
		{
			if (this.TrySetPaperSize(size, false))
			{
				return;
			}
			this.paperWidth = (int)(size.wkkhyn * vswqqf.ymnhmp(94));
			this.paperHeight = (int)(size.hejfhv * vswqqf.ymnhmp(94));
			this.landscape = (this.paperWidth > this.paperHeight);
		}

		public void kwchtg(int value)
		{
			this.paperWidth = value;
		}

		public override void yakeie(Stream bfir)
		{
		}

		/// <summary>
		/// Writes the landscape tag only when the flag is set, then width and height, then the base
		/// object's part through hlsdou, then the left, right, top and bottom margins, each value
		/// written as the bytes vleurw returns right after its tag.
		/// </summary>
		public void kwchth(Stream output)
		{
			byte[] array;
			if (this.landscape)
			{
				output.Write(vswosp.landscapeTag, 0, vswosp.landscapeTag.Length);
			}
			output.Write(vswosp.paperWidthTag, 0, vswosp.paperWidthTag.Length);
			array = this.vleurw(this.paperWidth);
			output.Write(array, 0, array.Length);
			output.Write(vswosp.paperHeightTag, 0, vswosp.paperHeightTag.Length);
			array = this.vleurw(this.paperHeight);
			output.Write(array, 0, array.Length);
			this.tospbw.hlsdou(output);
			output.Write(vswosp.leftMarginTag, 0, vswosp.leftMarginTag.Length);
			array = this.vleurw(this.leftMargin);
			output.Write(array, 0, array.Length);
			output.Write(vswosp.rightMarginTag, 0, vswosp.rightMarginTag.Length);
			array = this.vleurw(this.rightMargin);
			output.Write(array, 0, array.Length);
			output.Write(vswosp.topMarginTag, 0, vswosp.topMarginTag.Length);
			array = this.vleurw(this.topMargin);
			output.Write(array, 0, array.Length);
			output.Write(vswosp.bottomMarginTag, 0, vswosp.bottomMarginTag.Length);
			array = this.vleurw(this.bottomMargin);
			output.Write(array, 0, array.Length);
		}

		/// <summary>
		/// Each tag is turned into bytes once here through vswomy.kcgeka, so every write reuses the
		/// same arrays.
		/// </summary>
		static vswosp()
		{
			vswosp.landscapeTag = vswomy.kcgeka(vswqqi.ymnhmw("", 62470));
			vswosp.auxTag1 = vswomy.kcgeka(vswqqi.ymnhmw("", 60385));
			vswosp.auxTag2 = vswomy.kcgeka(vswqqi.ymnhmw("", 58935));
			vswosp.auxTag3 = vswomy.kcgeka(vswqqi.ymnhmw("", 63053));
			vswosp.auxTag4 = vswomy.kcgeka(vswqqi.ymnhmw("", 59398));
			vswosp.auxTag5 = vswomy.kcgeka(vswqqi.ymnhmw("", 60295));
			vswosp.auxTag6 = vswomy.kcgeka(vswqqi.ymnhmw("", 57847));
			vswosp.bottomMarginTag = vswomy.kcgeka(vswqqi.ymnhmw("", 62269));
			vswosp.leftMarginTag = vswomy.kcgeka(vswqqi.ymnhmw("", 61238));
			vswosp.rightMarginTag = vswomy.kcgeka(vswqqi.ymnhmw("", 58857));
			vswosp.topMarginTag = vswomy.kcgeka(vswqqi.ymnhmw("", 62562));
			vswosp.paperHeightTag = vswomy.kcgeka(vswqqi.ymnhmw("", 59951));
			vswosp.paperWidthTag = vswomy.kcgeka(vswqqi.ymnhmw("", 60282));
		}
	}
}
