/*
 * A sealed jbyzub subclass that adds nothing beyond its constructor.
 */
using jzaafw.jqtafv;

namespace IronPdf.Extensions
{
    internal sealed class jbyztx : jbyzub
    {
        /// <summary>
        /// The base receives what jbzaiw.upnwfu returns for 219.
        /// </summary>
        public jbyztx() : base(jbzaiw.upnwfu(219))
        {
        }
    }
}
