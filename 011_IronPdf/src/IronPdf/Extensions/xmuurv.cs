/*
 * Reads a block through rbplhm and rbplhj: a 16-bit length that must match a size computed from
 * xciumd, then a count byte that must equal xciumd, then xciumd byte pairs stored into xciumr and
 * xciums. Mismatches are reported through xmuuri.gwsxyb, while failed reads return at once without
 * reporting.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class xmuurv : xmuurj
    {
        private bool rbplhe()
        {
            if (!xciumk)
            {
                xmuuri.gwsxyb(xciuid, xciuid.noireq, xmuzql.dmgoay("", 58928), xmuzql.dmgoay("", 57995), new object[xmuzqi.dmgoao(0)]);
                return xmuzqi.dmgoao(0) != 0;
            }
            ushort length;
            if (!rbplhm(out length))
            {
                return xmuzqi.dmgoao(0) != 0;
            }
            // The expected length grows linearly with xciumd, so a stream sized for another count
            // stops here before anything is stored.
            if (length != xmuzqi.dmgoao(2) + xciumd * xmuzqi.dmgoao(3))
            {
                xmuuri.gwsxyb(xciuid, xciuid.noireq, xmuzql.dmgoay("", 58928), xmuzql.dmgoay("", 57995), new object[xmuzqi.dmgoao(0)]);
                return xmuzqi.dmgoao(0) != 0;
            }
            byte value;
            if ((!rbplhj(out value) ? 0 : 1) == 0)
            {
                return xmuzqi.dmgoao(0) != 0;
            }
            if (value != xciumd)
            {
                xmuuri.gwsxyb(xciuid, xciuid.noireq, xmuzql.dmgoay("", 58928), xmuzql.dmgoay("", 57995), new object[xmuzqi.dmgoao(0)]);
                return xmuzqi.dmgoao(0) != 0;
            }
            for (byte index = (byte)xmuzqi.dmgoao(0); index < xciumd; index = (byte)(index + xmuzqi.dmgoao(1)))
            {
                if ((!rbplhj(out value) ? 0 : 1) == 0)
                {
                    return xmuzqi.dmgoao(0) != 0;
                }
                // Each pair's first byte goes to xciumr and its second to xciums, both at xciumc
                // plus the index.
                xciumr[xciumc + index] = value;
                if ((!rbplhj(out value) ? 0 : 1) == 0)
                {
                    return xmuzqi.dmgoao(0) != 0;
                }
                xciums[xciumc + index] = value;
            }
            // Reached only after every pair has been stored.
            rbplho((ushort)xmuzqi.dmgoao(4));
            return xmuzqi.dmgoao(1) != 0;
        }
    }
}
