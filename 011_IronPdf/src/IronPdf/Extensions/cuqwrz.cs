/*
 * Overrides qxgudt to return a fixed string built by cuqxfn.chvyre.
 */
namespace IronPdf.Extensions
{
    internal sealed class cuqwrz : cuqwoy
    {
        public override string qxgudt
        {
            get { return cuqxfn.chvyre(curcin.empldf("", 58293), curcik.emplcv(531)); }
        }
    }
}
