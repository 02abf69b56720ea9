/*
 * Writes an object to a stream as a fixed sequence of byte fragments, leaving two points in that
 * sequence to subclasses. yladgd is the entry point: a helper built from the target and options
 * opens the output with tnmeqv and closes it with tnmeqw. Between those calls, private writers
 * emit the shared fragments, and some optional parts depend on bool flags set through the public
 * setters. The target and the options can both be replaced later, and each path keeps the helper
 * in step.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal abstract partial class xmuxsg : xmuxmy, xmuxpr, xmuxnu
    {
        public const double edqvux = 20;

        private static readonly byte[] edqvuy;

        private static readonly byte[] edqvuz;

        private static readonly byte[] edqvva;

        private static readonly byte[] edqvvb;

        private static readonly byte[] edqvvc;

        private static readonly byte[] edqvvd;

        private static readonly byte[] edqvve;

        private static readonly byte[] edqvvf;

        /// <summary>
        /// These fragments are public so that subclasses which override yladgd, such as xmuxsj, can
        /// reuse them outside the base sequence.
        /// </summary>
        public static readonly byte[] edqvvg;

        public static readonly byte[] edqvvh;

        public static readonly byte[] edqvvi;

        public static readonly byte[] edqvvj;

        /// <summary>
        /// edqvvk through edqvvo pick the optional fragments written by axonmk and axonmn; edqvvq
        /// and edqvvr are only stored and read back here.
        /// </summary>
        private bool edqvvk;

        private bool edqvvl;

        private bool edqvvm;

        private bool edqvvn;

        private bool edqvvo;

        /// <summary>
        /// The helper that writes the opening and closing of the output; it is rebuilt when the
        /// options change and retargeted by toevwp.
        /// </summary>
        private xmuxqn edqvvp;

        private bool edqvvq;

        private bool edqvvr;

        protected xmuxsm edqvvs;

        protected xmuxsg(xmuxsm target) : this(target, new xmuxne())
        {
        }

        /// <summary>
        /// Subclasses often pass null as the target, so edqvvs can stay null until toevwp is
        /// called.
        /// </summary>
        protected xmuxsg(xmuxsm target, xmuxne options) : base(string.Empty, options)
        {
            edqvvs = target;
            edqvvp = new xmuxqn(edqvvs, options);
        }

        protected abstract void wcbnbm(Stream stream);

        protected abstract void wcbnbn(Stream stream);

        /// <summary>
        /// Always writes edqvvj and then edqvuz, then each of four fragments only if its flag is
        /// set, in a fixed order; with only edqvvm and edqvvo true, the output is edqvvj, edqvuz,
        /// edqvvb, edqvve.
        /// </summary>
        private void axonmk(Stream stream)
        {
            stream.Write(edqvvj, 0, edqvvj.Length);
            stream.Write(edqvuz, 0, edqvuz.Length);
            if (edqvvl)
                stream.Write(edqvva, 0, edqvva.Length);
            if (edqvvm)
                stream.Write(edqvvb, 0, edqvvb.Length);
            if (edqvvn)
                stream.Write(edqvvd, 0, edqvvd.Length);
            if (edqvvo)
                stream.Write(edqvve, 0, edqvve.Length);
        }

        private void axonml(Stream stream)
        {
            stream.Write(edqvvg, 0, edqvvg.Length);
        }

        private void axonmm(Stream stream)
        {
            stream.Write(edqvvj, 0, edqvvj.Length);
            stream.Write(edqvvc, 0, edqvvc.Length);
            stream.Write(edqvvi, 0, edqvvi.Length);
        }

        /// <summary>
        /// With edqvvk set, edqvvi and edqvuy come before edqvvg; otherwise only edqvvg is written.
        /// </summary>
        private void axonmn(Stream stream)
        {
            if (edqvvk)
            {
                stream.Write(edqvvi, 0, edqvvi.Length);
                stream.Write(edqvuy, 0, edqvuy.Length);
            }

            stream.Write(edqvvg, 0, edqvvg.Length);
        }

        private void axonmp(Stream stream)
        {
            stream.Write(edqvvi, 0, edqvvi.Length);
            stream.Write(edqvvg, 0, edqvvg.Length);
        }

        /// <summary>
        /// Always returns false, since default(int) is 0.
        /// </summary>
        public override bool rwvwqg()
        {
            return default(int) != 0;
        }

        public bool axonmq()
        {
            return edqvvk;
        }

        public bool axonmr()
        {
            return edqvvl;
        }

        public bool axonms()
        {
            return edqvvm;
        }

        public bool axonmt()
        {
            return edqvvn;
        }

        public bool axonmu()
        {
            return edqvvo;
        }

        public bool axonmv()
        {
            return edqvvq;
        }

        public bool axonmw()
        {
            return edqvvr;
        }

        public void axonmx(bool value)
        {
            edqvvk = value;
        }

        public void axonmy(bool value)
        {
            edqvvl = value;
        }

        public void axonmz(bool value)
        {
            edqvvm = value;
        }

        public void axonna(bool value)
        {
            edqvvn = value;
        }

        public void axonnb(bool value)
        {
            edqvvo = value;
        }

        public void ujglup(bool value)
        {
            edqvvq = value;
        }

        public void ujgluq(bool value)
        {
            edqvvr = value;
        }

        public void toevwp(xmuxsm target)
        {
            // The field and the helper are updated together so that both write against the same
            // target.
            edqvvs = target;
            edqvvp.toevwp(edqvvs);
        }

        public virtual void yladgd(Stream stream)
        {
            // The order here sets the layout: the first hook runs after axonmm and the second
            // after axonmo, and the helper's closing write always comes last.
            edqvvp.tnmeqv(stream);
            axonmk(stream);
            axonmm(stream);
            wcbnbm(stream);
            axonmn(stream);
            axonmo(stream);
            wcbnbn(stream);
            axonmp(stream);
            axonml(stream);
            edqvvp.tnmeqw(stream);
        }

        public override xmuxne iwudhp
        {
            set
            {
                base.iwudhp = value;
                // A new helper is built because the old one was constructed with the previous
                // options.
                edqvvp = new xmuxqn(edqvvs, value);
            }
        }
    }
}
