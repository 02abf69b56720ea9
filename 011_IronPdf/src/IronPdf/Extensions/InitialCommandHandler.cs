/*
 * On construction, hands target.obnbkr a ubelek obtained from ubepde.sqfaer(98).
 */
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal class InitialCommandHandler : ubelfp
    {
        public InitialCommandHandler(ubelei target)
            => target.obnbkr((ubelek)ubepde.sqfaer(98));
    }
}
