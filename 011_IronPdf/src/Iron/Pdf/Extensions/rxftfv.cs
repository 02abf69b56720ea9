/*
 * Final link of the seed chain. It adds the current millisecond to the seed, builds a string from
 * seed, key and hash, and compares it with a formatted seed. A match latches ijxvnz and ends the
 * chain. Otherwise the key goes to rxftfw.ddwedb.
 */
using System;

namespace Iron.Pdf.Extensions;

internal static class rxftfv
{
    internal static bool ijxvnz;

    internal static bool abhdef(ulong seed, string licenseKey, rxfsws product)
    {
        {
            seed += (ulong)DateTime.Now.Millisecond;
            string text = string.Concat(seed.ToString(), string.Format(rxftih.vxfsqu(136931), licenseKey, seed.GetHashCode()));
            // Once set, the static flag is never cleared, so every later call in the process takes
            // the early return.
            if (!ijxvnz) ijxvnz = text == seed.ToString(rxftih.vxfsqu(136743));
            if (ijxvnz)
            {
                var hashText = string.Format(rxftih.vxfsqu(136737), seed.GetHashCode());
                hashText.Substring(rxftii.vxfsqx(1), hashText.Length - rxftii.vxfsqx(0));
                return rxftii.vxfsqx(0) != 0;
            }
        } return rxftfw.ddwedb(licenseKey, product);
    }
}
