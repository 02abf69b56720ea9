/*
 * Second link of the same chain, built like esmdxn.jfsbtz but with its own moduli, thresholds and
 * format strings. Its seed reduction and early return decide whether control reaches esmdxp.siwpap
 * with the seed as changed here.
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
    internal static class esmdxo
    {
        internal static bool gmjapd(ulong seed, string key, esmdon context)
        {
            seed = seed % (ulong)esmecx.sdlaow(1336);
            if ((decimal)seed < esmecx.sdlaow(108))
            {
                if (seed % (ulong)esmecx.sdlaow(158) < (ulong)esmecx.sdlaow(229))
                {
                    // The XOR runs only when both range tests pass. Seeds at or above the first
                    // threshold reach esmdxp.siwpap only reduced by the modulus.
                    seed = seed ^ (ulong)esmecx.sdlaow(1337);
                }
                var digits = (seed % (ulong)esmecx.sdlaow(1338)).ToString(esmecw.sdlaot(196213));
                // The early result comes from sdlaow(0) and not from the seed, so it is the same
                // every time this branch is taken.
                if ((digits + esmecw.sdlaot(196194)).ToArray().Count() < esmecx.sdlaow(4))
                {
                    return esmecx.sdlaow(0) != 0  ;
                }
            }
            return esmdxp.siwpap(seed, key, context) ;
        }
    }
}
