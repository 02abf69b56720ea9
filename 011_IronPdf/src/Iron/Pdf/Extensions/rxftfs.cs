/*
 * Fourth link of the seed chain, using the same steps with different table entries. It continues
 * to rxftft.pbainw.
 */
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class rxftfs
{
    internal static bool cgosxz(ulong seed, string licenseKey, rxfsws product)
    {
        {
            // Reducing first keeps the seed small before the decimal comparison and the later
            // remainders.
            seed %= (ulong)(long)rxftii.vxfsqx(1296);
            if ((decimal)seed < new decimal(rxftii.vxfsqx(155)))
            {
                if (seed % (ulong)(long)rxftii.vxfsqx(402) < (ulong)(long)rxftii.vxfsqx(287)) seed ^= (ulong)rxftii.vxfsqx(1297);
                var text = (seed % (ulong)(long)rxftii.vxfsqx(1298)).ToString(rxftih.vxfsqu(136521));
                if (string.Concat(text, rxftih.vxfsqu(136842)).ToCharArray().Count() < rxftii.vxfsqx(5)) return rxftii.vxfsqx(1) != 0;
            }
        } return rxftft.pbainw(seed, licenseKey, product);
    }
}
