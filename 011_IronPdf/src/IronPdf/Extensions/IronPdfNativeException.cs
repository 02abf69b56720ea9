/*
 * Declares a sealed IronPdfException subtype that callers construct without supplying a message.
 */
namespace IronPdf.Extensions
{
    sealed class IronPdfNativeException : IronPdfException
    {
        /// <summary>
        /// The message is whatever StringDecoder.Decode returns for 242.
        /// </summary>
        public IronPdfNativeException() : base(StringDecoder.Decode(242)) { }
    }
}
