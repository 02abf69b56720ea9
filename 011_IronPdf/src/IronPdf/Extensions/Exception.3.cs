/*
 * Local exception type. Inside IronPdf.Extensions, unqualified Exception, such as
 * AssemblyException's base, resolves here.
 */
namespace IronPdf.Extensions
{
    internal class Exception : System.Exception
    {
        public Exception()
        {
        }

        public Exception(System.Exception exception)
            : base(string.Empty, exception)
        {
        }

        public Exception(string exception)
            : base(exception)
        {
        }
    }
}
