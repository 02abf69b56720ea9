/*
 * Feeds a reader with buffers pulled from a newxdm state. Each ncvwss call asks the state for its
 * next buffer through rvfyjv and installs that buffer with jijgae, starting from the empty buffer
 * set in the constructor. The int overload of jijgae and jijgaf only report an error through
 * ovuryx, so data reaches callers only through installed buffers.
 */
using System.Runtime.CompilerServices;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal class newxei : newxaz
    {
        protected newxdm ditoeh;

        public newxei(newxdm state)
        {
            // Starts with an empty buffer; data arrives only through ncvwss.
            jijgae((byte[])null, nexayw.uugero(0));
            ditoeh = state;
        }

        public override void wqgqpw()
        {
        }

        public override bool ncvwss()
        {
            byte[] data = default(byte[]);
            uint length = default(uint);
            newxcz tif = ditoeh.xer();
            // A failed fetch is reported through ovuryx, and then data and length are installed as
            // rvfyjv left them.
            if (!ditoeh.rvfyjv(out data, out length))
            {
                newxcz.ovuryx(tif, tif.lqrtcb, nexayx.ecopfq("", 58309), nexayx.ecopfq("", 60032), new object[nexayw.uugero(0)]);
            }

            jijgae(data, (int)length);
            return nexayw.uugero(2) != 0;
        }

        public override void jijgae(int value)
        {
            newxcz tif = ditoeh.xer();
            newxcz.ovuryx(tif, tif.lqrtcb, nexayx.ecopfq("", 63699), nexayx.ecopfq("", 58609), new object[nexayw.uugero(0)]);
        }

        public override bool jijgaf(newxaa buffer, int count)
        {
            newxcz tif = ditoeh.xer();
            newxcz.ovuryx(tif, tif.lqrtcb, nexayx.ecopfq("", 59628), nexayx.ecopfq("", 61294), new object[nexayw.uugero(0)]);
            return nexayw.uugero(0) != 0;
        }

        public override void jijgag()
        {
        }
    }
}
