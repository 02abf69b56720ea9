/*
 * Holds a ywngmj target and a ywngkq value, both set once by the constructor and read through
 * sphneb and sphnec; yybwnp packs the pair into a ywngmo.
 */
namespace IronPdf.Extensions
{
    internal sealed   class ywngnq : ywngkk
    {
        private ywngmj target;
        private ywngkq value;
        public ywngnq (ywngmj targetPart, ywngkq valuePart)
        {
            target = targetPart; value = valuePart;
        }
        public ywngmj sphneb
        {
            get
            {
                return target ;
            }
        }
        public ywngkq sphnec
        {
            get
            {
                return value ;
            }
        }
        public override ywngkp yybwnp()
        {
            // The array size and both slot positions come from ywnjqh.llstbb, so the layout
            // follows whatever that call returns for these arguments.
            ywngkk[] d = new ywngkk[ywnjqh.llstbb(6)];
            d[ywnjqh.llstbb(0)] = target;
            d[ywnjqh.llstbb(1)] = value;
            ywngkp e = new ywngmo(d);
            return e;
        }
    }
}
