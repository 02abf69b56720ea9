/*
 * Holds one HRESULT; -2146232062 is 0x80131902, and its set high bit marks a failure code.
 */
namespace IronPdf.Extensions
{
    internal static class ConfigurationErrorCodes
    {
        internal const int ConfigurationError = -2146232062;
    }
}
