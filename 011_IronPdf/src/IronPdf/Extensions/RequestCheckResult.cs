/*
 * Carries a boolean validity flag and a string as public mutable fields, with no logic of its own.
 */
namespace IronPdf.Extensions
{
    internal sealed class RequestCheckResult
    {
        public bool IsValid;

        public string Input;
    }
}
