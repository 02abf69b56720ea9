/*
 * Defines a state exception whose message always comes from pwweyr.bddbwd with a fixed code.
 */
namespace IronPdf.Extensions
{
    internal class TokenHandlerStateException : TokenHandlerException
    {
        public TokenHandlerStateException() : base(pwweyr.bddbwd("", 58669))
        {
        }
    }
}
