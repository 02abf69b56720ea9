/*
 * Provides an int-valued xmuxol subclass and a sealed derivative whose one-argument rfenel
 * overloads throw while euxrwy is set and otherwise forward to the two-argument form with
 * xmuzqi.dmgoao(3).
 */
using System;
namespace IronPdf.Extensions
{
    partial class xmuxmw : xmuxol
    {
        private readonly int value;
        /// <summary>
        /// Wraps the name in a new xmuxof so both construction paths end in the (xmuxof, int)
        /// constructor.
        /// </summary>
        public xmuxmw(string name, int number) : this(new xmuxof(name), number) { }
        public override bool xjcmgh()
        {
            // The result depends only on xmuzqi.dmgoao(0), not on this instance's state.
            return xmuzqi.dmgoao(0) != 0;
        }
        public override int xmokdp
        {
            get
            {
                return value;
            }
        }
    }
    internal sealed class xmuxmx : xmuxmw
    {
        protected bool adjusted;
        /// <summary>
        /// Both constructors take the number from xmuzqi.dmgoao(0) instead of from the caller.
        /// </summary>
        public xmuxmx(xmuxof item) : base(item, xmuzqi.dmgoao(0)) { }
        public xmuxmx(string name) : base(name, xmuzqi.dmgoao(0)) { }
        public override xmuxol rfenel(string name)
        {
            int state;
            if (euxrwy)
            {
                state = 0;
            }
            else
            {
                state = 1;
            }
            // State 0 means euxrwy is set, so the call fails before anything is forwarded.
            if (state == 0)
            {
                throw new InvalidOperationException(xmuzql.dmgoay("", 62031));
            }
            return rfenel(name, xmuzqi.dmgoao(3));
        }
        public override xmuxol rfenel(xmuxof item)
        {
            int state;
            if (euxrwy)
            {
                state = 0;
            }
            else
            {
                state = 1;
            }
            // Same guard as the string overload, then the same second argument.
            if (state == 0)
            {
                throw new InvalidOperationException(xmuzql.dmgoay("", 61252));
            }
            return rfenel(item, xmuzqi.dmgoao(3));
        }
    }
}
