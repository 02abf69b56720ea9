namespace IronPdf.Extensions
{
    internal abstract class ServerRequest
    {
        /// <summary>
        /// Builds a server side request object wrapper for an IronPDF operation.
        /// </summary>
        /// <param name="contents">The binary array of the request to be sent to the IronPDF server.</param>
        internal ServerRequest(byte[] contents) => Contents = contents;
        /// <summary>
        /// The bytes to the inner request.
        /// </summary>
        internal byte[] Contents { get; private set; }

        internal virtual int Position { get; set; }

        /// <summary>
        /// Initalizes the request from bytes.
        /// </summary>
        protected T Initialize<T>(byte[] contents)
            where T : ServerRequest
        {
            Contents = contents;
            // Contents is assigned first, so an overriding Position setter already sees the new
            // bytes when it runs.
            Position = ywnjqh.llstbb(0);
            // Returns null rather than throwing when this instance is not a T, so callers must
            // pass their own derived type.
            return this as T;
        }
    }
}
