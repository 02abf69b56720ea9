/*
 * Exception derived from jydall whose constructors forward an optional message and inner exception
 * to the base.
 */
namespace IronPdf.Extensions
{
    internal class jydapv : jydall
    {
        public jydapv()
        {
        }

        public jydapv(string message)
        : base(message)
        {
        }

        public jydapv(string message, System.Exception innerException)
        : base(message, innerException)
        {
        }
    }
}
