/*
 * Sixth link of the seed chain. It follows the same reduce, XOR, format and test pattern, then
 * hands off to rxftfv.abhdef.
 */
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class rxftfu
{
    internal static bool pmxkrt(ulong seed, string licenseKey, rxfsws product)
    {
        {
            seed %= (ulong)(long)rxftii.vxfsqx(1302);
            if ((decimal)seed < new decimal(rxftii.vxfsqx(158)))
            {
                // The seed altered here is the value passed onward, so each link works on its
                // predecessor's result.
                if (seed % (ulong)(long)rxftii.vxfsqx(261) < (ulong)(long)rxftii.vxfsqx(275)) seed ^= (ulong)rxftii.vxfsqx(1303);
                var text = (seed % (ulong)(long)rxftii.vxfsqx(1304)).ToString(rxftih.vxfsqu(136864));
                if (string.Concat(text, rxftih.vxfsqu(136892)).ToCharArray().Count() < rxftii.vxfsqx(5)) return rxftii.vxfsqx(1) != 0;
            }
        } return rxftfv.abhdef(seed, licenseKey, product);
    }
}
