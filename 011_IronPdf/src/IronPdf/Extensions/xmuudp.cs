/*
 * Two bit helpers for xmuudo's hash: a pair of masked shifts ORed together, and a 64-bit read from
 * a byte array.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class xmuudp
    {
        public static ulong vejshq(ulong value, int count)
        {
            return value << (count & xmuzqi.dmgoao(114)) | value >> (xmuzqi.dmgoao(43) - count & xmuzqi.dmgoao(114));
        }

        public static ulong vejshr(byte[] data, int index)
        {
            return BitConverter.ToUInt64(data, index);
        }
    }
}
