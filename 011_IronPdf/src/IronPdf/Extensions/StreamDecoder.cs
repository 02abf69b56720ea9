/*
 * Produces a StreamDecodedData bound to the base class's context and passes it to the stored
 * header before returning it.
 */
namespace IronPdf.Extensions
{
    internal class StreamDecoder : ofotvm
    {
        public StreamDecoder(ofotvk factory, ofotyb header, ofotnq context) : base(factory, header, context)
        {
        }

        /// <inheritdoc />
        internal override ofotvp uogpmk()
        {
            var header = (ofotyb) anlqlo;
            var result = new StreamDecodedData(anlqln);
            // Runs before the return, so whatever oylapv sets on the result is already in place
            // for the caller.
            header.oylapv(result);
            return result;
        }
    }
}
