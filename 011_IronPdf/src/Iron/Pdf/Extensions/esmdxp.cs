/*
 * Third link of the chain, following the same reduce, mix, format and length-test pattern with its
 * own constants. A seed that passes the test is forwarded, already reduced and possibly XORed,
 * together with the untouched key and context to esmdxq.mfsqvq.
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
    internal static class esmdxp
    {
        internal static bool siwpap(ulong seed, string key, esmdon context)
        {
            // Each link reduces the seed by its own modulus, so the value reaching esmdxq has gone
            // through three reductions.
            seed = seed % (ulong)esmecx.sdlaow(1339);
            if ((decimal)seed < esmecx.sdlaow(75))
            {
                if (seed % (ulong)esmecx.sdlaow(265) < (ulong)esmecx.sdlaow(287))
                {
                    seed = seed ^ (ulong)esmecx.sdlaow(1340);
                }
                var digits = (seed % (ulong)esmecx.sdlaow(1341)).ToString(esmecw.sdlaot(196163));
                if ((digits + esmecw.sdlaot(196167)).ToArray().Count() < esmecx.sdlaow(4))
                {
                    return esmecx.sdlaow(0) != 0  ;
                }
            }
            // Key and context pass through this link unchanged. Only the seed is altered.
            return esmdxq.mfsqvq(seed, key, context) ;
        }
    }
}
