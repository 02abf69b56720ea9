/*
 * Pairs a validity flag with a text message, both as public mutable fields.
 */
namespace IronPdf.Extensions
{
    internal class ValidationResult
    {
        public bool IsValid;
        public string Message;
    }


}
