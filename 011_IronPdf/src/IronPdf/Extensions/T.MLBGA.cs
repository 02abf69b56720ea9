/*
 * Wraps a tmlbew.rusees source and exposes its content, its size and a format marker. Instances
 * come from the static factories: from a name, an existing source, or a stream factory. A private
 * constructor also accepts a byte-array factory, and a protected one leaves the source unset for
 * subclasses. The format is fixed once, in vqkoan, from the source's qyrpzb flag. A single tmlbfu
 * owner can be attached, notified and detached with identity checks. The size members read the
 * source's qyrpza and qyrpzc and scale them by the same divisor that vriacg and vriack return.
 */
using System;
using System.IO;
namespace IronPdf.Extensions
{
    internal class tmlbga : IDisposable
    {
        /// <summary>
        /// Holds at most one owner at a time. vqkoak sets it, vqkoam clears it, and vqkoal forwards
        /// to it; the vriacb setter replaces it without any of those checks.
        /// </summary>
        private tmlbfu owner;
        private bool disposed;
        private tmlbgb format;
        private bool enabled;
        /// <summary>
        /// Every size, format and export member reads this, so they all need it set; the protected
        /// constructor leaves it null.
        /// </summary>
        private tmlbew.rusees source;
        private tmlbfz context;
        internal string ldffci;
        internal tmlazy.emjwip ldffcj;

        /// <summary>
        /// Builds the source through tmlbew.vhiuho and first creates the shared tmlbew.trvnin if it
        /// is still null; unlike the other constructors, this one does not assign ldffci.
        /// </summary>
        private tmlbga(string name)
        {
            this.enabled = tmless.cilcdv(2) != 0;
            if (tmlbew.trvnin == null)
                tmlbew.trvnin = new tmlatg<tmlciq>();
            this.source = tmlbew.vhiuho(name, new int?(tmless.cilcdv(120)));
            this.vqkoan();
        }

        private tmlbga(tmlbew.rusees source)
        {
            this.enabled = tmless.cilcdv(2) != 0;
            this.source = source;
            this.ldffci = this.source.Name;
            this.vqkoan();
        }

        private tmlbga(Func<Stream> streamFactory)
        {
            this.enabled = tmless.cilcdv(2) != 0;
            // A new Guid gives each instance a distinct name, and the same name is passed on to
            // tmlbew.vhiuhp as the source's name.
            this.ldffci = string.Format(tmlesr.cilcds(611729), (object)Guid.NewGuid());
            if (tmlbew.trvnin == null)
                tmlbew.trvnin = new tmlatg<tmlciq>();
            this.source = tmlbew.vhiuhp(this.ldffci, streamFactory, new int?(tmless.cilcdv(120)));
            this.vqkoan();
        }

        private tmlbga(Func<byte[]> bytesFactory)
        {
            this.enabled = tmless.cilcdv(2) != 0;
            this.ldffci = string.Format(tmlesr.cilcds(611736), (object)Guid.NewGuid());
            this.source = tmlbew.vhiuhn(this.ldffci, bytesFactory, new int?(tmless.cilcdv(120)));
            this.vqkoan();
        }

        protected tmlbga()
        {
            this.enabled = tmless.cilcdv(2) != 0;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
                this.disposed = tmless.cilcdv(2) != 0;
        }

        /// <summary>
        /// Attaching fails whenever any owner is already present, even the same one, so callers
        /// must detach with vqkoam before re-attaching.
        /// </summary>
        internal void vqkoak(tmlbfu newOwner)
        {
            if (this.owner != null)
                throw new InvalidOperationException(tmlesr.cilcds(611719));
            this.owner = newOwner;
        }

        internal void vqkoal()
        {
            if (this.owner == null)
                throw new InvalidOperationException(tmlesr.cilcds(611753));
            this.owner.gtjpvu();
        }

        /// <summary>
        /// Detaching compares by reference and throws unless the caller passes the current owner.
        /// </summary>
        internal void vqkoam(tmlbfu currentOwner)
        {
            if ((object)this.owner != (object)currentOwner)
                throw new InvalidOperationException(tmlesr.cilcds(611703));
            this.owner = null;
        }

        /// <summary>
        /// With no source the format stays null; otherwise qyrpzb picks awjmqx, and a false flag
        /// picks awjmqv.
        /// </summary>
        internal void vqkoan()
        {
            if (this.source == null)
                return;
            this.format = this.source.qyrpzb ? tmlbgb.awjmqx : tmlbgb.awjmqv;
        }

        internal tmlbfu vriacb
        {
            get
            {
                return this.owner;
            }
            set
            {
                this.owner = value;
            }
        }

        internal tmlbfz vriacc
        {
            get
            {
                return context;
            }
            set
            {
                context = value;
            }
        }

        /// <summary>
        /// The caller owns and must dispose the returned stream; vqkoap does the same but fills it
        /// through yukbwd instead of yukbwe.
        /// </summary>
        public MemoryStream vqkoao()
        {
            MemoryStream stream = new MemoryStream();
            stream.Position = (long)tmless.cilcdv(0);
            this.source.yukbwe(stream);
            return stream;
        }

        public MemoryStream vqkoap()
        {
            MemoryStream stream = new MemoryStream();
            stream.Position = (long)tmless.cilcdv(0);
            this.source.yukbwd(stream);
            return stream;
        }

        public void Dispose()
        {
            this.Dispose(tmless.cilcdv(2) != 0);
        }

        /// <summary>
        /// Applies the same tmlaxg.gmxmmy test that vqkoar uses, so it tells in advance whether
        /// vqkoar will build a tmlbgf.
        /// </summary>
        public static bool vqkoaq(string value)
        {
            if (tmlaxg.gmxmmy(value) > tmless.cilcdv(0))
                return tmless.cilcdv(2) != 0;
            return tmless.cilcdv(0) != 0;
        }

        /// <summary>
        /// A positive tmlaxg.gmxmmy result selects the tmlbgf subclass, and any other result
        /// selects a plain name-based instance.
        /// </summary>
        public static tmlbga vqkoar(string value)
        {
            if (tmlaxg.gmxmmy(value) > tmless.cilcdv(0))
                return new tmlbgf(value);
            return new tmlbga(value);
        }

        public static tmlbga vqkoas(tmlbew.rusees source)
        {
            return new tmlbga(source);
        }

        /// <summary>
        /// Unlike vqkoas, which passes null through, this factory rejects a null delegate before
        /// any source is built.
        /// </summary>
        public static tmlbga vqkoat(Func<Stream> streamFactory)
        {
            if (streamFactory == null)
                throw new ArgumentNullException(tmlesr.cilcds(611613));
            return new tmlbga(streamFactory);
        }

        public tmlbgb vriacd
        {
            get
            {
                return format;
            }
        }

        public virtual double vriacg
        {
            get
            {
                return tmless.cilcdy(185);
            }
        }

        public virtual bool vriacl
        {
            get
            {
                return enabled;
            }
            set
            {
                enabled = value;
            }
        }

        public virtual int wltovu
        {
            get
            {
                return source.qyrpza;
            }
        }

        public virtual int wltovv
        {
            get
            {
                return source.qyrpzc;
            }
        }

        /// <summary>
        /// Scales qyrpza by tmless.cilcdv(44) over the same tmless.cilcdy(185) that vriacg returns.
        /// For example, qyrpza of 10 gives 10 * cilcdv(44) / cilcdy(185).
        /// </summary>
        public virtual double wltovw
        {
            get
            {
                return this.source.qyrpza * tmless.cilcdv(44) / tmless.cilcdy(185);
            }
        }

        public virtual double wltovx
        {
            get
            {
                return this.source.qyrpzc * tmless.cilcdv(44) / tmless.cilcdy(185);
            }
        }

        public virtual tmlbgl wltovy
        {
            get
            {
                // The first argument is the qyrpzc-based wltovx and the second is the qyrpza-based
                // wltovw.
                return new tmlbgl(this.wltovx, this.wltovw);
            }
        }

        /// <summary>
        /// Returns the same value as vriacg, which is also the divisor in wltovw and wltovx.
        /// </summary>
        public virtual double vriack
        {
            get
            {
                return tmless.cilcdy(185);
            }
        }
    }
}
