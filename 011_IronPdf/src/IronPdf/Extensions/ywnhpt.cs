/*
 * Abstract base for the ywnhpq objects that hold a ywnhsl state. ywnhpu creates ywnhpy and ywnhpz
 * objects on this base, and ywnhpv pushes them into its state. Each instance keeps the state
 * passed to its constructor and writes itself through the abstract ykvxjw. Two flags and the state
 * can be replaced later through virtual setters, so subclasses can extend what a change does.
 */
using System.IO;
namespace IronPdf.Extensions
{
    internal abstract class ywnhpt : ywnhpq, ywnhnt
    {
        public static readonly byte[] ldinwx;
        public static readonly byte[] ldinwy;
        public static readonly byte[] ldinwz;
        public static readonly byte[] ldinxa;
        public const double ldinww = 20;
        public bool ldinxd;
        protected ywnhsl ldinxb;
        protected bool ldinxc;

        /// <summary>
        /// Each of the four shared arrays is built the same way: a new buffer of length
        /// ywnjqh.llstbb(1), with the slot at ywnjqh.llstbb(0) set to a byte taken from
        /// ywnjqh.llstbb. It runs once per type load, and every instance and subclass shares the
        /// result.
        /// </summary>
        static ywnhpt()
        {
            byte[] bytes = new byte[ywnjqh.llstbb(1)];
            bytes[ywnjqh.llstbb(0)] = (byte)ywnjqh.llstbb(68);
            ldinwx = bytes;

            bytes = new byte[ywnjqh.llstbb(1)];
            bytes[ywnjqh.llstbb(0)] = (byte)ywnjqh.llstbb(64);
            ldinwy = bytes;

            bytes = new byte[ywnjqh.llstbb(1)];
            bytes[ywnjqh.llstbb(0)] = (byte)ywnjqh.llstbb(38);
            ldinwz = bytes;

            bytes = new byte[ywnjqh.llstbb(1)];
            bytes[ywnjqh.llstbb(0)] = (byte)ywnjqh.llstbb(66);
            ldinxa = bytes;
        }

        /// <summary>Initializes internal data.</summary>
        protected ywnhpt(ywnhsl state)
        {
            ldinxb = state;
        }

        #region Methods.

        /// <summary>Returns a byte array containing the bytes of an integer's text.</summary>
        public byte[] kwbqsb(int value)
        {
            // Decimal text from int.ToString, encoded by ywnhna.osyctr; ywnhps.hgfbfq builds its
            // bytes the same way.
            return ywnhna.osyctr(value.ToString());
        }

        public virtual bool kwbqsg()
        {
            // ldinxd is the flag written by ykbwea, not by ykbwdz. This reports the last value
            // passed to ykbwea, and false before any call.
            return ldinxd;
        }

        #endregion

        #region Implementation.

        public abstract void ykvxjw(Stream stream);

        public virtual void ykbwdz(bool value)
        {
            ldinxc = value;
        }

        public virtual void ykbwea(bool value)
        {
            ldinxd = value;
        }

        /// <summary>
        /// Virtual so that a subclass can also hand the new state to objects it owns; ywnhpy does
        /// this for its ywnhqm.
        /// </summary>
        public virtual void ykbweb(ywnhsl state)
        {
            ldinxb = state;
        }

        #endregion
    }
}
