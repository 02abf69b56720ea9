/*
 * Second link of the seed chain. It works like rxftfp with its own table entries, and it forwards
 * to rxftfr.rnqlur when it does not return.
 */
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class rxftfq
{
    internal static bool pssxqb(ulong seed, string licenseKey, rxfsws product)
    {
        {
            seed %= (ulong)(long)rxftii.vxfsqx(1290);
            if ((decimal)seed < new decimal(rxftii.vxfsqx(184)))
            {
                // The XOR applies only to seeds whose remainder falls below the second bound, so
                // most seeds pass through unaltered.
                if (seed % (ulong)(long)rxftii.vxfsqx(173) < (ulong)(long)rxftii.vxfsqx(206)) seed ^= (ulong)rxftii.vxfsqx(1291);
                var text = (seed % (ulong)(long)rxftii.vxfsqx(1292)).ToString(rxftih.vxfsqu(136642));
                if (string.Concat(text, rxftih.vxfsqu(136453)).ToCharArray().Count() < rxftii.vxfsqx(5)) return rxftii.vxfsqx(1) != 0;
            }
        } return rxftfr.rnqlur(seed, licenseKey, product);
    }
}
