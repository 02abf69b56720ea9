/*
 * Keeps six integers describing a page layout for an owner handed to the base class: four margins
 * plus height and width, as the field names give them. The constructor seeds every value from
 * tomokh.bfpxhg. After that, the paired accessor methods read and overwrite each field directly,
 * and nothing ties the values to one another.
 */
namespace IronPdf.Extensions
 {
	 internal sealed class tommmr: tommjt, tommjr, tommjq, tommht
	 {
		 private static readonly byte[] fragment0;
		 private static readonly byte[] fragment1;
		 private static readonly byte[] fragment2;
		 private static readonly byte[] fragment3;
		 private static readonly byte[] fragment4;
		 private static readonly byte[] fragment5;
		 private static readonly byte[] fragment6;
		 private static readonly byte[] fragment7;
		 private static readonly byte[] fragment8;
		 private static readonly byte[] fragment9;
		 private static readonly byte[] fragment10;
		 private static readonly byte[] fragment11;
		 private static readonly byte[] fragment12;
		 private bool landscape;
		 private int firstMargin;
		 private int secondMargin;
		 private int thirdMargin;
		 private int fourthMargin;
		 private int pageHeight;
		 private int pageWidth;
		 /// <summary>
		 /// Seeds defaults by key: the first and fourth values share key 2241 and the second and
		 /// third share 3695, so each pair starts equal until a setter changes one of them.
		 /// </summary>
		 public tommmr(tommml owner) : base(owner)
		 {
			 this.firstMargin = tomokh.bfpxhg(2241);
			 this.secondMargin = tomokh.bfpxhg(3695);
			 this.thirdMargin = tomokh.bfpxhg(3695);
			 this.fourthMargin = tomokh.bfpxhg(2241);
			 this.pageHeight = tomokh.bfpxhg(3700);
			 this.pageWidth = tomokh.bfpxhg(3701);
		}
		 /// <summary>
		 /// Compares ywkcij first, and compares hncdbv only if tommfu.blfjou reports a match there;
		 /// otherwise the result comes from tomokh.bfpxhg(0) != 0.
		 /// </summary>
		 private static bool SizesMatch(tommig first, tommig second)
		 {
			 int a;
			 if (tommfu.blfjou(first.ywkcij, second.ywkcij))
			 {
				 a = 0;
			 }
			 else
			 {
				 a = 1;
			 }
			 if (a == 0)
			 {
				 return tommfu.blfjou(first.hncdbv, second.hncdbv);
			 }
			 return tomokh.bfpxhg(0) != 0;
		 }
		 public int uixopa()
		 {
			 return firstMargin;
		 }
		 public int uixopb()
		 {
			 return secondMargin;
		 }
		 public int uixopc()
		 {
			 return thirdMargin;
		 }
		 public int uixopd()
		 {
			 return fourthMargin;
		 }
		 public int uixope()
		 {
			 return pageHeight;
		 }
		 public int uixopf()
		 {
			 return pageWidth;
		 }
		 /// <summary>
		 /// Each setter stores its value unchecked, so zero or negative numbers are kept as given.
		 /// </summary>
		 public void uixopg(int value)
		 {
			 firstMargin = value;
		 }
		 public void uixoph(int value)
		 {
			 secondMargin = value;
		 }
		 public void uixopi(int value)
		 {
			 thirdMargin = value;
		 }
		 public void uixopj(int value)
		 {
			 fourthMargin = value;
		 }
		 public void uixopk(int value)
		 {
			 pageHeight = value;
		 }
		 public void uixopm(int value)
		 {
			 pageWidth = value;
		 }
		 public override void ypohiu(System.IO.Stream stream)
		 {
		}
	 }
 }
