/*
 * Keyword type whose name is a looked-up string passed to tmkzrb.
 */
namespace IronPdf.Extensions {
   sealed class ColorTableKeyword : tmkzrb {
      public ColorTableKeyword() : base(tmlesr.cilcds(488055)) { }
   }
}
