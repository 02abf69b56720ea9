/*
 * Turns three integers, or a tommgt's three fields, into tommra values given to the tommph base in
 * order.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class tommpn : tommph
    {
        internal tommpn(tommgt source) : this(source.fshrlr, source.fshrlq, source.fshrlp)
        {
        }
        internal tommpn(Int32 first, Int32 second, Int32 third)
            : base(new tommra((first & tomokh.bfpxhg(28)) / tomokh.bfpxhj(16)))
        {
            // The base constructor takes the first value, so the second and third follow through
            // kdldur, keeping their order.
            kdldur(new tommra((second & tomokh.bfpxhg(28)) / tomokh.bfpxhj(16)));
            kdldur(new tommra((third & tomokh.bfpxhg(28)) / tomokh.bfpxhj(16)));
        }
    }
}
