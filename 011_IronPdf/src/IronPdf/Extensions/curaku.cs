/*
 * Holds one page's width, height, four margins and a landscape flag, and writes them out in two
 * textual layouts. hsywdz sets the size from a curagj by trying nine standard sizes from curagg,
 * first as given and then via cvruil. If none match, it scales the raw dimensions instead. ysfxyr
 * and hsyweb then read the same fields and emit width, height and margins in the order 2, 3, 4, 1.
 * hsyweb also prefixes a marker when landscape is set. The inherited ysfxyq writes nothing, so
 * callers must use one of these two writers explicitly.
 */
using System.IO;

namespace IronPdf.Extensions {
  internal sealed class curaku : curahw, curahu, curaht, curafw {
    private static readonly byte[] LandscapeMarker = curafd.luifaj(curcin.empldf("ÜÜÜÚ÷Ø×Ý×Ý×Ü×Ý×Ü×Ü×Ü×Ý×Ö×Ý×Ü×ØÝÝÙ÷Ü×Û×ÝÛ×Ü÷", 58101));
    private static readonly byte[] SizeSeparator5 = curafd.luifaj(curcin.empldf("ÜÝÜÝÜÜÜÜÜÜ", 62694));
    private static readonly byte[] SizeSeparator2 = curafd.luifaj(curcin.empldf("ÜÝÚÜÙÚÛ", 62650));
    private static readonly byte[] SizeSeparator3 = curafd.luifaj(curcin.empldf("ÙÙÝÝÚÜ", 60206));
    private static readonly byte[] SizeSeparator4 = curafd.luifaj(curcin.empldf("ÜØÙÙ", 60206));
    private static readonly byte[] SizeSeparator1 = curafd.luifaj(curcin.empldf("ÝÚÖØ×ØÝÜÜ", 62666));
    private static readonly byte[] SizeHeader = curafd.luifaj(curcin.empldf("ÜÜÜØÙ÷SS×Ý×ÛÜ×ÙÝ×ÚÜ", 58574));
    private static readonly byte[] LayoutSeparator5 = curafd.luifaj(curcin.empldf("ÙÚ×Ù÷", 59548));
    private static readonly byte[] LayoutSeparator2 = curafd.luifaj(curcin.empldf("ÙÙÝ÷", 57878));
    private static readonly byte[] LayoutSeparator3 = curafd.luifaj(curcin.empldf("ÙÙØÚÜ", 60206));
    private static readonly byte[] LayoutSeparator4 = curafd.luifaj(curcin.empldf("×ÛÜ÷", 60066));
    private static readonly byte[] LayoutSeparator1 = curafd.luifaj(curcin.empldf("ÜÜÜØÜ÷ÜÜÜ×Ü×Ä×ÙÜ×ÙÉÝ×Ü", 59294));
    private static readonly byte[] LayoutHeader = curafd.luifaj(curcin.empldf("ÜÜÜØÜ÷ÜÜÜ×Ü×Å÷Ò×Ü×Ü×Ü×Ü×Ü", 58358));
    /// <summary>
    /// margin1 and margin4 start from one shared value, and margin2 and margin3 from another. The
    /// default height uses the same value that the esinvr match assigns as a height.
    /// </summary>
    private int margin1 = curcik.emplcv(2255);
    private int margin2 = curcik.emplcv(3702);
    private int margin3 = curcik.emplcv(3702);
    private int margin4 = curcik.emplcv(2255);
    private int height = curcik.emplcv(3707);
    private int width = curcik.emplcv(3708);
    /// <summary>
    /// Only the size-matching paths in hsywdz assign this flag. The direct width and height setters
    /// leave it unchanged, so it can disagree with the numbers they set.
    /// </summary>
    private bool landscape;

    public curaku(curako owner) : base(owner) {
    }

    /// <summary>
    /// Each branch compares the size against one curagg value and, on the first hit, stores that
    /// size's fixed width and height and sets landscape to the rotated argument. When rotated is
    /// true, the size is first passed through cvruil before any comparison. If no branch hits, the
    /// fields are left untouched.
    /// </summary>
    private bool TryMatchStandardSize(curagj size, bool rotated) {
      if (rotated) {
        size = size.cvruil();
      }

      if (SizesMatch(size, curagg.esinvq)) {
        width = curcik.emplcv(3709);
        height = curcik.emplcv(3710);
        landscape = rotated;
        return curcik.emplcv(1) != 0;
      }

      if (SizesMatch(size, curagg.esinvr)) {
        width = curcik.emplcv(3711);
        height = curcik.emplcv(3707);
        landscape = rotated;
        return curcik.emplcv(1) != 0;
      }

      if (SizesMatch(size, curagg.esinvs)) {
        width = curcik.emplcv(3712);
        height = curcik.emplcv(3711);
        landscape = rotated;
        return curcik.emplcv(1) != 0;
      }

      if (SizesMatch(size, curagg.esinvt)) {
        width = curcik.emplcv(3713);
        height = curcik.emplcv(3714);
        landscape = rotated;
        return curcik.emplcv(1) != 0;
      }

      if (SizesMatch(size, curagg.esinwh)) {
        width = curcik.emplcv(3715);
        height = curcik.emplcv(3716);
        landscape = rotated;
        return curcik.emplcv(1) != 0;
      }

      if (SizesMatch(size, curagg.esinwi)) {
        width = curcik.emplcv(3717);
        height = curcik.emplcv(3718);
        landscape = rotated;
        return curcik.emplcv(1) != 0;
      }

      if (SizesMatch(size, curagg.esinwu)) {
        width = curcik.emplcv(3719);
        height = curcik.emplcv(3720);
        landscape = rotated;
        return curcik.emplcv(1) != 0;
      }

      if (SizesMatch(size, curagg.esinxc)) {
        width = curcik.emplcv(3721);
        height = curcik.emplcv(3722);
        landscape = rotated;
        return curcik.emplcv(1) != 0;
      }

      if (SizesMatch(size, curagg.esinxb)) {
        width = curcik.emplcv(3723);
        height = curcik.emplcv(3724);
        landscape = rotated;
        return curcik.emplcv(1) != 0;
      }

      // Only an unrotated call retries, once, with rotated set, so recursion never goes deeper
      // than one level. A hit there leaves the standard width and height with landscape set, and
      // the swap below then exchanges the two numbers. For example, a stored 100 by 200 becomes
      // width 200 and height 100.
      if (!rotated) {
        if (TryMatchStandardSize(size, curcik.emplcv(1) != 0) ) {
          int num1 = width;
          int num2 = height;
          width = num2;

          height = num1;
          return curcik.emplcv(1) != 0;
        }
      }

      return curcik.emplcv(0) != 0;
    }

    /// <summary>
    /// Both dimensions must satisfy curadx.tsoved. If the yiofpp values fail, yiofph is never
    /// compared.
    /// </summary>
    private static bool SizesMatch(curagj left, curagj right) => !curadx.tsoved(left.yiofpp, right.yiofpp) ? curcik.emplcv(0) != 0 : curadx.tsoved(left.yiofph, right.yiofph);

    public int hsywdo() => margin1;

    public int hsywdp() => margin2;

    public int hsywdq() => margin3;

    public int hsywdr() => margin4;

    public int hsywds() => height;

    public int hsywdt() => width;

    public void hsywdu(int value) {
      margin1 = value;
    }

    public void hsywdv(int value) {
      margin2 = value;
    }

    public void hsywdw(int value) {
      margin3 = value;
    }

    public void hsywdx(int value) {
      margin4 = value;
    }

    /// <summary>
    /// Setting height directly bypasses size matching and leaves landscape unchanged.
    /// </summary>
    public void hsywdy(int value) {
      height = value;
    }

    /// <summary>
    /// A standard-size hit, whether direct or rotated, fixes all three fields and returns early.
    /// Otherwise each dimension is scaled by the same emplcy(94) factor.
    /// </summary>
    public void hsywdz(curagj size) {
      if (TryMatchStandardSize(size, curcik.emplcv(0) != 0) ) {
        return;
      }

      // The int casts truncate toward zero, so a product of 611.9 is stored as 611. Landscape is
      // true only when the result is strictly wider than tall, so a square size counts as
      // portrait.
      width = (int)(size.yiofpp * curcik.emplcy(94));
      height = (int)(size.yiofph * curcik.emplcy(94));
      landscape = width > height;
    }

    /// <summary>
    /// Like hsywdy, this setter leaves landscape unchanged.
    /// </summary>
    public void hsywea(int value) {
      width = value;
    }

    /// <summary>
    /// Intentionally empty override. Page geometry reaches the stream only through ysfxyr or
    /// hsyweb.
    /// </summary>
    public override void ysfxyq(Stream stream) {
    }

    /// <summary>
    /// Writes SizeHeader and then alternates each number, converted by kmjfnn, with its own
    /// separator. The order is width, height, margin2, margin3, margin4, margin1, followed by
    /// depynd.dcxpkr.
    /// </summary>
    public void ysfxyr(Stream stream) {
      byte[] bytes;
      stream.Write(SizeHeader, curcik.emplcv(0), SizeHeader.Length);
      stream.Write(bytes = kmjfnn(width), curcik.emplcv(0), bytes.Length);
      stream.Write(SizeSeparator1, curcik.emplcv(0), SizeSeparator1.Length);
      stream.Write(bytes = kmjfnn(height), curcik.emplcv(0), bytes.Length);
      stream.Write(SizeSeparator2, curcik.emplcv(0), SizeSeparator2.Length);
      stream.Write(bytes = kmjfnn(margin2), curcik.emplcv(0), bytes.Length);
      stream.Write(SizeSeparator3, curcik.emplcv(0), SizeSeparator3.Length);
      stream.Write(bytes = kmjfnn(margin3), curcik.emplcv(0), bytes.Length);
      stream.Write(SizeSeparator4, curcik.emplcv(0), SizeSeparator4.Length);
      stream.Write(bytes = kmjfnn(margin4), curcik.emplcv(0), bytes.Length);
      stream.Write(SizeSeparator5, curcik.emplcv(0), SizeSeparator5.Length);
      stream.Write(bytes = kmjfnn(margin1), curcik.emplcv(0), bytes.Length);
      depynd.dcxpkr(stream);
    }

    /// <summary>
    /// The landscape marker comes first and only when the flag is set. depynd.dcxpkr runs between
    /// height and the margins, not at the end. The margins follow in the same 2, 3, 4, 1 order used
    /// by ysfxyr.
    /// </summary>
    public void hsyweb(Stream stream) {
      byte[] bytes;
      if (landscape) {
        stream.Write(LandscapeMarker, curcik.emplcv(0), LandscapeMarker.Length);
      }

      stream.Write(LayoutHeader, curcik.emplcv(0), LayoutHeader.Length);
      stream.Write(bytes = kmjfnn(width), curcik.emplcv(0), bytes.Length);
      stream.Write(LayoutSeparator1, curcik.emplcv(0), LayoutSeparator1.Length);
      stream.Write(bytes = kmjfnn(height), curcik.emplcv(0), bytes.Length);
      depynd.dcxpkr(stream);

      stream.Write(LayoutSeparator2, curcik.emplcv(0), LayoutSeparator2.Length);
      stream.Write(bytes = kmjfnn(margin2), curcik.emplcv(0), bytes.Length);
      stream.Write(LayoutSeparator3, curcik.emplcv(0), LayoutSeparator3.Length);
      stream.Write(bytes = kmjfnn(margin3), curcik.emplcv(0), bytes.Length);
      stream.Write(LayoutSeparator4, curcik.emplcv(0), LayoutSeparator4.Length);
      stream.Write(bytes = kmjfnn(margin4), curcik.emplcv(0), bytes.Length);
      stream.Write(LayoutSeparator5, curcik.emplcv(0), LayoutSeparator5.Length);
      stream.Write(bytes = kmjfnn(margin1), curcik.emplcv(0), bytes.Length);
    }
  }
}
