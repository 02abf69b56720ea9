/*
 * Factory type whose reaniw method returns a new tmkwdp instance on every call.
 */
namespace IronPdf.Extensions
{
    internal sealed class tmkwdq : tmkwak<tmkwdo>, tmkwaj
    {
        public tmkwal reaniw() { return new tmkwdp(); }
    }
}
