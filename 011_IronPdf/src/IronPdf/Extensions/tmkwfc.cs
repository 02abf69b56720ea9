/*
 * Each call to reaniw creates and returns a new tmkwfb instance.
 */
namespace IronPdf.Extensions
{
    internal sealed class tmkwfc : tmkwak<tmkwfa>, tmkwaj
    {
        public tmkwal reaniw()
        {
            return new tmkwfb();
        }
    }
}
