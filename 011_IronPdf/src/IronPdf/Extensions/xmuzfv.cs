/*
 * Groups an xmuzfs value and a bool flag, both freely settable, with two xmuzfw objects that the
 * constructor creates once per instance.
 */
namespace IronPdf.Extensions
{
    internal sealed class xmuzfv
    {
        private xmuzfs state;
        private bool flag;
        private readonly xmuzfw left;
        private readonly xmuzfw right;
        /// <summary>
        /// The two xmuzfw fields are readonly and get-only, so they are never null or replaced;
        /// callers change their contents only through the xmuzfw setters.
        /// </summary>
        internal xmuzfv()
        {
            left = new xmuzfw();
            right = new xmuzfw();
        }
        internal xmuzfs ssgmab
        {
            get
            {
                return state;
            }
            set
            {
                state = value;
            }
        }
        internal bool ssgmac
        {
            get
            {
                return flag;
            }
            set
            {
                flag = value;
            }
        }
        internal xmuzfw ssgmad
        {
            get
            {
                return left;
            }
        }
        internal xmuzfw ssgmae
        {
            get
            {
                return right;
            }
        }
    }
}
