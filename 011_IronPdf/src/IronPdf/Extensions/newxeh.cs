/*
 * Reports a message on behalf of a codec state: ttbkbj passes the text from ttbkbk, as the only
 * format argument, to newxcz.ovurzb on the handle given by codecState.xer().
 */
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal class newxeh : newwzx
    {
        private newxdm codecState;

        public newxeh(newxdm state)
        {
            codecState = state;
        }

        public override void ttbkbj()
        {
            string text = ttbkbk();
            newxcz tif = codecState.xer();
            string module = nexayx.ecopfq("", 59370);
            string message = nexayx.ecopfq("", 58670);
            object[] args = new object[nexayw.uugero(2)];
            args[nexayw.uugero(0)] = text;
            newxcz.ovurzb(tif, codecState.xer().lqrtcb, module, message, args);
        }
    }
}
