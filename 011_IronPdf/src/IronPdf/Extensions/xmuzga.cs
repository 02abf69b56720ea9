/*
 * Pulls values out of a byte buffer by combining several bytes near the position uxlrws and
 * shifting them by an amount computed from uxlrwt. The buffer is either allocated by the
 * constructor or left null and supplied later through AttachBuffer, which also sets uxlrwu.
 */
namespace IronPdf.Extensions
{
    internal partial class xmuzga
    {
      public const int uxlrwr = 32768;
        public int uxlrws;
        public int uxlrwt;
        public bool uxlrwu;
        public byte[] uxlrwv;
      public xmuzga(bool useExternalBuffer)
      {
        this.uxlrwu = xmuzqi.dmgoao(0) != 0;
        if (useExternalBuffer)
          this.uxlrwv = null;
        else
          this.uxlrwv = new byte[xmuzqi.dmgoao(4223)];
      }
      /// <summary>
      /// Forwards to qqebhu; qqebhr likewise forwards to qqebhv.
      /// </summary>
      public void qqebhq(uint value) => this.qqebhu(value);
      public uint qqebhr() => this.qqebhv();
      private void AttachBuffer(byte[] buffer)
      {
        this.uxlrwv = buffer;
        this.uxlrwu = xmuzqi.dmgoao(1) != 0;
      }
      /// <summary>
      /// Resets uxlrws and uxlrwt together to one value from xmuzqi.dmgoao.
      /// </summary>
      public void qqebht() => this.uxlrws = this.uxlrwt = xmuzqi.dmgoao(0);
      /// <summary>
      /// Joins three buffer bytes at or after uxlrws, shifts them right by an amount derived from
      /// uxlrwt, and masks the result. It throws if the buffer is null or if those indexes run past
      /// its end.
      /// </summary>
      public uint qqebhv() => ((uint) this.uxlrwv[this.uxlrws] << xmuzqi.dmgoao(35) | (uint) this.uxlrwv[this.uxlrws + xmuzqi.dmgoao(1)] << xmuzqi.dmgoao(5) | (uint) this.uxlrwv[this.uxlrws + xmuzqi.dmgoao(3)]) >> (xmuzqi.dmgoao(5) - this.uxlrwt & xmuzqi.dmgoao(94)) & (uint) xmuzqi.dmgoao(244);
      /// <summary>
      /// A wider form of qqebhv: four bytes are shifted left by the masked uxlrwt, and a fifth byte
      /// is shifted right by the complementary amount and ORed in.
      /// </summary>
      public uint qqebhw() => ((uint) this.uxlrwv[this.uxlrws] << xmuzqi.dmgoao(88) | (uint) this.uxlrwv[this.uxlrws + xmuzqi.dmgoao(1)] << xmuzqi.dmgoao(35) | (uint) this.uxlrwv[this.uxlrws + xmuzqi.dmgoao(3)] << xmuzqi.dmgoao(5) | (uint) this.uxlrwv[this.uxlrws + xmuzqi.dmgoao(4)]) << (this.uxlrwt & xmuzqi.dmgoao(94)) | (uint) this.uxlrwv[this.uxlrws + xmuzqi.dmgoao(14)] >> (xmuzqi.dmgoao(5) - this.uxlrwt & xmuzqi.dmgoao(94)) & uint.MaxValue;
      /// <summary>
      /// The sum is taken as a long so a large count cannot overflow int; the method returns true
      /// when uxlrws plus count is not below the limit from xmuzqi.dmgoao.
      /// </summary>
      private bool ExceedsLimit(uint count) => (this.uxlrws + (long) count < xmuzqi.dmgoao(1655) ? 1 : 0) == xmuzqi.dmgoao(0);
    }
}
