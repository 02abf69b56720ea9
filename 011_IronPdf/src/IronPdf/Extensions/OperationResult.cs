/*
 * Plain mutable holder pairing a success flag with message text.
 */
namespace IronPdf.Extensions
{
    internal class OperationResult
    {
        public bool Success;

        public string Message;
    }
}
