/*
 * Final shown link: adds the current clock millisecond to the seed and compares two strings built
 * from it. It either returns a fixed result or hands only the key and context to esmdxr.sqmuli.
 */
using System;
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
    internal static class esmdxq
    {
        /// <summary>
        /// Static and shared across calls with no lock. Once it is set true, nothing shown resets
        /// it, so every later call returns at once.
        /// </summary>
        internal static bool isMatched = false;
        internal static bool mfsqvq(ulong seed, string key, esmdon context)
        {
            // Adds 0 to 999 from the clock, so repeated calls with one seed can build different
            // strings.
            seed = seed + (ulong)System.DateTime.Now.Millisecond;
            var combined = seed.ToString() + string.Format(esmecw.sdlaot(196525), key, seed.GetHashCode());
            if (!isMatched)
            isMatched = combined == seed.ToString(esmecw.sdlaot(196480));
            if (isMatched)
            {
                var formatted = string.Format(esmecw.sdlaot(196484), seed.GetHashCode());
                formatted.Substring(esmecx.sdlaow(0), formatted.Length - esmecx.sdlaow(1));
                return esmecx.sdlaow(1) != 0  ;
            }
            // The seed is dropped here, and esmdxr receives only key and context.
            return esmdxr.sqmuli(key, context) ;
        }
    }
}
