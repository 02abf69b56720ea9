/*
 * Reduces the seed, may alter it and may end the chain early. Otherwise it passes seed, key and
 * product unchanged to rxftfq.pssxqb.
 */
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class rxftfp
{
    internal static bool jvtjkq(ulong seed, string licenseKey, rxfsws product)
    {
        {
            seed %= (ulong)(long)rxftii.vxfsqx(1287);
            if ((decimal)seed < new decimal(rxftii.vxfsqx(172)))
            {
                if (seed % (ulong)(long)rxftii.vxfsqx(166) < (ulong)(long)rxftii.vxfsqx(282)) seed ^= (ulong)rxftii.vxfsqx(1288);
                var text = (seed % (ulong)(long)rxftii.vxfsqx(1289)).ToString(rxftih.vxfsqu(136628));
                // Returning here skips every later link, including the key checks reached through
                // rxftfw.
                if (string.Concat(text, rxftih.vxfsqu(136624)).ToCharArray().Count() < rxftii.vxfsqx(5)) return rxftii.vxfsqx(1) != 0;
            }
        } return rxftfq.pssxqb(seed, licenseKey, product);
    }
}
