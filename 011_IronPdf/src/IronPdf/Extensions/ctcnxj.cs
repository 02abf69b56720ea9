/*
 * Resets state in vfsvfv and vfsvgz, and reads two ushort values through wilvdg, checking the
 * first against ctcrst.rxbajm(2) before storing the second in vfsvfu.
 */
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal sealed partial class ctcnxj : ctcnwx
    {
        private void ResetDecodeState()
        {
          this.vfsvfv.wltymi();
          this.vfsvgz = ctcrst.rxbajm(0) != 0;
        }

        private bool ReadRestartInterval()
        {
          ushort value;
          if (!this.wilvdg(out value))
            return ctcrst.rxbajm(0) != 0;
          // On a mismatch the value is reported through ctcnww.owitab and vfsvfu keeps its old
          // value.
          if ((int) value != ctcrst.rxbajm(2))
          {
            ctcnww.owitab(vfsvce, vfsvce.ldvskn, ctcrsw.rxbajm("", 58244), ctcrsw.rxbajm("", 57361), new object[ctcrst.rxbajm(0)]);
            return ctcrst.rxbajm(0) != 0;
          }
          if (!this.wilvdg(out value))
            return ctcrst.rxbajm(0) != 0;
          this.vfsvfu = value;
          return ctcrst.rxbajm(1) != 0;
        }
    }
}
