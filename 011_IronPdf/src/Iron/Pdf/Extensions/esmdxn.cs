/*
 * Runs the first link in a chain of seed checks. The seed is reduced, maybe XOR-mixed and
 * formatted, and a short formatted length ends the chain with a fixed result. Otherwise the
 * updated seed, key and context go on to esmdxo.gmjapd.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using IronPdf;
using IronSoftware.Shared.Native;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Grpc.Core;
using IO.Ironpdf;
using static IO.Ironpdf.ChromePdfRenderer;

namespace Iron.Pdf.Extensions
{
    internal static class esmdxn
    {
        internal static bool jfsbtz(ulong seed, string key, esmdon context)
        {
            // The reduced seed replaces the caller's value, so the next call gets it rather than
            // the original.
            seed = seed % (ulong)esmecx.sdlaow(1333);
            if ((decimal)seed < esmecx.sdlaow(149))
            {
                if (seed % (ulong)esmecx.sdlaow(394) < (ulong)esmecx.sdlaow(236))
                {
                    seed = seed ^ (ulong)esmecx.sdlaow(1334);
                }
                var digits = (seed % (ulong)esmecx.sdlaow(1335)).ToString(esmecw.sdlaot(196115));
                // ToArray().Count() counts the characters of the formatted remainder plus a
                // suffix. If that count is under the limit, the method returns at once without
                // calling the next link.
                if ((digits + esmecw.sdlaot(196097)).ToArray().Count() < esmecx.sdlaow(4))
                {
                    return esmecx.sdlaow(0) != 0  ;
                }
            }
            return esmdxo.gmjapd(seed, key, context) ;
        }
    }
}
