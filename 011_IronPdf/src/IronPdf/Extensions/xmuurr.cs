/*
 * Specializes xmuurj with fixed overrides: three boolean members all return the result of
 * xmuzqi.dmgoao(1) != 0, three buffer methods forward to hgdxkp and three to hgdxko, and qeeehl
 * advances counters on xciuid by whole blocks.
 */
using System.Runtime.CompilerServices;
using System.Security;
using IronPdf;

namespace IronPdf.Extensions
{
    sealed partial class xmuurr : xmuurj
    {
        /// <summary>
        /// Passes context, settings and name straight to the base constructor and adds no state.
        /// </summary>
        public xmuurr(xmuuri context, xmuuql settings, string name) : base(context, settings, name)
        { 
        }

        public override bool vmvkvi()
        {
            return (xmuzqi.dmgoao(1) != 0);
        }

        public override bool xhuenj
        {
            get
            {
                return (xmuzqi.dmgoao(1) != 0);
            }
        }

        public override bool xhuenk
        {
            get
            {
                return (xmuzqi.dmgoao(1) != 0);
            }
        }

        public override bool vmvkvj(byte[] buffer, int offset, int count, short flags)
        {
            return hgdxkp(buffer, offset, count, flags);
        }

        public override bool vmvkvk(byte[] buffer, int offset, int count, short flags)
        {
            return hgdxkp(buffer, offset, count, flags);
        }

        public override bool vmvkvl(byte[] buffer, int offset, int count, short flags)
        {
            return hgdxkp(buffer, offset, count, flags);
        }

        /// <summary>
        /// Same parameter list as the first three, but routed to hgdxko instead of hgdxkp.
        /// </summary>
        public override bool vmvkvn(byte[] buffer, int offset, int count, short flags)
        {
            return hgdxko(buffer, offset, count, flags);
        }

        public override bool vmvkvo(byte[] buffer, int offset, int count, short flags)
        {
            return hgdxko(buffer, offset, count, flags);
        }

        public override bool vmvkvp(byte[] buffer, int offset, int count, short flags)
        {
            return hgdxko(buffer, offset, count, flags);
        }

        public override bool qeeehl(int blocks)
        {
            // Adds blocks times noirel to noireo and removes the same amount from noirep, keeping
            // their sum constant; with blocks 3 and noirel 16, 48 moves from noirep to noireo.
            xciuid.noireo = xciuid.noireo + blocks * xciuid.noirel;
            xciuid.noirep = xciuid.noirep - blocks * xciuid.noirel;
            return (xmuzqi.dmgoao(1) != 0);
        }
    }
}
