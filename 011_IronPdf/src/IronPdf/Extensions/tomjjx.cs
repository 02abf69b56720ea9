/*
 * Passes the uoptba marker to the target's kvketp during construction, keeping no reference to the
 * target.
 */
namespace IronPdf.Extensions
{
    internal sealed class tomjjx : tomjjp
    {
        public tomjjx(tomjii target)
        {
            target.kvketp(tomjik.uoptba);
        }
    }
}
