/*
 * Third link of the seed chain. It reduces the seed, may XOR it, and may stop. Otherwise it
 * forwards to rxftfs.cgosxz.
 */
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class rxftfr
{
    internal static bool rnqlur(ulong seed, string licenseKey, rxfsws product)
    {
        {
            seed %= (ulong)(long)rxftii.vxfsqx(1293);
            if ((decimal)seed < new decimal(rxftii.vxfsqx(71)))
            {
                if (seed % (ulong)(long)rxftii.vxfsqx(150) < (ulong)(long)rxftii.vxfsqx(130)) seed ^= (ulong)rxftii.vxfsqx(1294);
                var text = (seed % (ulong)(long)rxftii.vxfsqx(1295)).ToString(rxftih.vxfsqu(136470));
                // The length test runs on the formatted remainder plus a fixed suffix. An early
                // return skips the rest of the chain.
                if (string.Concat(text, rxftih.vxfsqu(136511)).ToCharArray().Count() < rxftii.vxfsqx(5)) return rxftii.vxfsqx(1) != 0;
            }
        } return rxftfs.cgosxz(seed, licenseKey, product);
    }
}
