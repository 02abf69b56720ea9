/*
 * Holds the public keys used for signature checks, parsed once from hex text in the static
 * constructor and returned through uyycch as the stored array itself.
 */
using System;

namespace Iron.Pdf.Extensions;

internal static class esmeab
{
    private static readonly byte[][] publicKeys;
    public static byte[][] uyycch => publicKeys;

    /// <summary>
    /// Throws when the text is not the expected length; otherwise each fixed-width slice of
    /// characters becomes one byte, in order.
    /// </summary>
    private static byte[] ParseHex(string hex)
    {
        if (hex.Length != esmecx.sdlaow(152))
        {
            throw new InvalidOperationException(esmecw.sdlaot(135244) + string.Format(esmecw.sdlaot(135556), esmecx.sdlaow(152)) + string.Format(esmecw.sdlaot(135651), esmecx.sdlaow(43), hex.Length));
        }
        byte[] bytes = new byte[hex.Length / esmecx.sdlaow(5)];
        for (int i = esmecx.sdlaow(0); i < bytes.Length; i += esmecx.sdlaow(1))
        {
            bytes[i] = Convert.ToByte(hex.Substring(i * esmecx.sdlaow(5), esmecx.sdlaow(5)), esmecx.sdlaow(84));
        }
        return bytes;
    }

    static esmeab()
    {
        byte[][] keys = new byte[esmecx.sdlaow(1)][];
        keys[esmecx.sdlaow(0)] = ParseHex(esmecw.sdlaot(135629));
        publicKeys = keys;
    }
}
