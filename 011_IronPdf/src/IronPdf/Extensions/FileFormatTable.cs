/*
 * Static predicates that test a format string: each passes a label built by kbljmn.uemyro and the
 * format to kblifn.yhn and returns that result, and IsSupportedFormat combines several of them.
 */
using System.Collections;

namespace IronPdf.Extensions
{
  internal class FileFormatTable : Hashtable
  {
    public static bool IsHtml(string format)
    {
      return kblifn.yhn(kbljmn.uemyro("Text/HTML", 63596), format);
    }

    public static bool IsTiff(string format)
    {
      return kblifn.yhn(kbljmn.uemyro("TIFF", 60736), format);
    }

    public static bool IsPng(string format)
    {
      return kblifn.yhn(kbljmn.uemyro("PNG", 63136), format);
    }

    public static bool IsGif89(string format)
    {
      return kblifn.yhn(kbljmn.uemyro("GIF89", 57575), format);
    }

    public static bool IsGif87(string format)
    {
      return kblifn.yhn(kbljmn.uemyro("GIF87", 57586), format);
    }

    public static bool IsSupportedFormat(string format)
    {
      // The checks short-circuit in this order, so once one matches the rest are skipped; a match
      // returns the kbljmm.ohbdnm(1) test and no match defers to IsHtml.
      if (FileFormatTable.IsPng(format) || FileFormatTable.IsTiff(format) || FileFormatTable.IsGif87(format) || FileFormatTable.IsGif89(format))
        return kbljmm.ohbdnm(1) != 0;
      return FileFormatTable.IsHtml(format);
    }

    /// <summary>
    /// Follows the same kblifn.yhn pattern as the predicates above, with its own label and number.
    /// </summary>
    public static bool IsJpeg2000(string format)
    {
      return kblifn.yhn(kbljmn.uemyro("image/jpeg2000", 60003), format);
    }
  }
}
