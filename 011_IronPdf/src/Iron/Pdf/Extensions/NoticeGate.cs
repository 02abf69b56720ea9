using System;

namespace Iron.Pdf.Extensions;

internal static class NoticeGate
{
    /// <summary>
    /// Shared by every call. Once it is set to true, nothing here clears it, so later runs skip
    /// both the comparison and the call.
    /// </summary>
    internal static bool handled;

    internal static void Run(ulong seed, string licenseKey, vmgeaj product)
    {
        seed += (ulong)DateTime.Now.Millisecond;
        // Because seed is the first operand of a + with strings, this builds text that starts with
        // the seed's digits.
        string marker = seed + vmgelx.dkqlkl(166349) + licenseKey + vmgelx.dkqlkl(166360);
        if (!handled)
        {
            handled = marker == seed.ToString(vmgelx.dkqlkl(166369));
        }

        if (!handled)
        {
            vmgejn.djwgcf(licenseKey, product);
        }
    }
}
