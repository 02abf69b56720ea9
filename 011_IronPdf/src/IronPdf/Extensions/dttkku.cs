/*
 * Text-like node that reads a size and an optional attachment from keyed entries in the source's
 * hiwaxu, wraps the source's wunndo in a content node, and keeps an enabled flag with a getter and
 * a setter.
 */
namespace IronPdf.Extensions
{
    internal class dttkku : dttkhu
    {
        private static byte[] _startBytes = dttjxy.dbrtki(dttmlo.bbcvlm("", 59469));
        private static byte[] _endBytes = dttjxy.dbrtki(dttmlo.bbcvlm("", 63186));
        private static byte[] _openBytes = dttjxy.dbrtki(dttmlo.bbcvlm("", 59331));
        private static byte[] _closeBytes = dttjxy.dbrtki(dttmlo.bbcvlm("", 59565));
        private dttkkg _content = null;
        private string _text = "";
        private bool _enabled = dttmln.egwpxv(0) != 0;
        private float _size = (((float)dttmln.agap(12)));
        private dttkkd _attachment = null;
        public dttkku(dttkhx owner, dttkhi source) : base(owner)
        {
            // With a null source the constructor stops here, so _content stays null and every
            // field keeps its default.
            if ((source == null ? 0 : 1) == 0)
            {
                return;
            }
            if (source.hiwaxu != null)
            {
                if (source.hiwaxu[(object)dttmlo.bbcvlm("", 60780)] != null)
                {
                    _size = ((float)source.hiwaxu[(object)dttmlo.bbcvlm("", 60780)]);
                }
            }
            if (source.hiwaxu != null)
            {
                if (source.hiwaxu[(object)dttmlo.bbcvlm("", 61114)] != null)
                {
                    // Only the first element of the object array stored under this key is used for
                    // the attachment.
                    _attachment = new dttkkd(pelrnd, (dttkbp)((object[])source.hiwaxu[(object)dttmlo.bbcvlm("", 61114)])[dttmln.egwpxv(0)]);
                }
            }
            _content = new dttkkg(owner, source.wunndo);
            _text = source.hiwaxu;
        }
        /// <summary>
        /// The owner is handed to the content node as well, after the base call, so the content
        /// always follows this node's owner.
        /// </summary>
        public override void yslbbg(dttkhx owner)
        {
            base.yslbbg(owner);
            _content.yslbbg(pelrnd);
        }
        public void avbjuj(bool enabled) => _enabled = enabled;
        public bool avbjuj() => _enabled;
    }
}
