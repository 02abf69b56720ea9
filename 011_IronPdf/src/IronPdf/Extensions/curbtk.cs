/*
 * Result type made by curbtj. yxolkz returns the byte array and count of the stored curbtm source,
 * wrapped in a new curbtl.
 */
namespace IronPdf.Extensions
{
    sealed class curbtk : curbqd
    {
        public curbtk(curbqb decoder, curbtm source, curbhj options) : base(decoder, source, options)
        {
        }

        internal override curbqg yxolkz()
        {
            curbtm source = (curbtm) actoko;
            return new curbtl { cuprao = source.pbfcrb, cuprap = source.pbfcrc };
        }
    }
}
