/*
 * Fifth link of the seed chain. It forwards the reduced seed, the key and the product to
 * rxftfu.pmxkrt unless it returns early.
 */
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class rxftft
{
    internal static bool pbainw(ulong seed, string licenseKey, rxfsws product)
    {
        {
            seed %= (ulong)(long)rxftii.vxfsqx(1299);
            if ((decimal)seed < new decimal(rxftii.vxfsqx(107)))
            {
                if (seed % (ulong)(long)rxftii.vxfsqx(169) < (ulong)(long)rxftii.vxfsqx(283)) seed ^= (ulong)rxftii.vxfsqx(1300);
                // The formatted remainder feeds only the length check below.
                var text = (seed % (ulong)(long)rxftii.vxfsqx(1301)).ToString(rxftih.vxfsqu(136852));
                if (string.Concat(text, rxftih.vxfsqu(136854)).ToCharArray().Count() < rxftii.vxfsqx(5)) return rxftii.vxfsqx(1) != 0;
            }
        } return rxftfu.pmxkrt(seed, licenseKey, product);
    }
}
