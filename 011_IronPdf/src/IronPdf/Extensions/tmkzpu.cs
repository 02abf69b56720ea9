/*
 * An abstract tmkzmz subclass that also implements tmkzps and tmkznv. It holds a tmkzsn state and
 * two flags, which callers set through xcnefn, xcnefo and xcnefp, and it leaves the yvsver stream
 * output to subclasses.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal abstract class tmkzpu : tmkzmz, tmkzps, tmkznv
    {
        protected tmkzsn gokydy;
        protected bool gokydz;
        protected bool gokyea;

        /// <summary>
        /// Every instance passes an empty string and its own new tmkznf to the tmkzmz base.
        /// </summary>
        protected tmkzpu() : base(string.Empty, new tmkznf())
        {
        }

        public byte[] rtcldz(int number)
        {
            return tmkznc.xjvbhw(number.ToString());
        }

        public override bool rtclea()
        {
            return tmless.cilcdv(0) != 0;
        }

        public abstract void yvsver(Stream stream);

        public void xcnefn(bool value)
        {
            gokydz = value;
        }

        public void xcnefo(bool value)
        {
            gokyea = value;
        }

        public void xcnefp(tmkzsn state)
        {
            gokydy = state;
        }
    }
}
