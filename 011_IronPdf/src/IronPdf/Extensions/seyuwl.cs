/*
 * Table attribute object; both constructors call AddDefault to store one entry in banoje, and
 * glduti adds the /ColSpan and /RowSpan keys to those inherited from seyuwe.amkjcz.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Table attributes.
    /// </summary>
    internal sealed class seyuwl : seyuwe
    {
        internal seyuwl(seyuuw source) : base(source) { AddDefault(); }

        public seyuwl() { AddDefault(); }

        private void AddDefault() => banoje.ttarjb("+(T*âËÒ×ÕÜøïêéÙÕß", seyvvz.vgnykm("", 62165));

        public class glduti : seyuwe.amkjcz
        {
            [seyuty(seyutx.jvhvyw | seyutx.jvhvzs)]
            public const string npeevm = "/ColSpan";

            [seyuty(seyutx.jvhvyw | seyutx.jvhvzs)]
            public const string npeevn = "/RowSpan";
        }

    }
}
