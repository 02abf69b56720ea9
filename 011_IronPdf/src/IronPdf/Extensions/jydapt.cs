/*
 * Holds a flag and an optional string that starts as null.
 */
namespace IronPdf.Extensions
{
    internal class jydapt
    {
        public bool ivpjsn;
        public string ivpjso = null;
    }
}
