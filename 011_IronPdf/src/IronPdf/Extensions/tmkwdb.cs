/*
 * Wraps an optional inner tmkwaw provider around the default tmkwde lookups. Each descriptor
 * request asks the inner provider first and falls back to the base implementation when that yields
 * null. It then registers this instance as an observer on the result through rqpame. Notifications
 * from those descriptors come back through xxgacf, which forwards them to a tmkwcl listener,
 * tagged with the provider name, unless suspended is set. kmtnjm delegates the same way but
 * registers nothing.
 */
using IronPdf.Internal;
using System.Collections.Generic;
using System.Linq;

#nullable disable
namespace IronPdf.Extensions
{
    internal sealed class tmkwdb : tmkwde, tmkwar
    {
        private tmkwaw innerProvider;
        private string name;
        /// <summary>
        /// ikbhsh and ikbhsi set this from whether a looked-up value is nonzero; while it is true,
        /// xxgacf drops every notification.
        /// </summary>
        private bool suspended;

        public string tsocwp
        {
            get
            {
                return this.name;
            }
        }

        public tmkwdb(tmkwaw inner, string providerName)
        {
            this.innerProvider = inner;
            this.name = providerName;
        }

        public override tmkvzy rmghxh(string typeName)
        {
            tmkwaw inner = this.innerProvider;
            tmkvzy descriptor = inner != null ? inner.rmghxh(typeName) : (tmkvzy)null;
            // base.rmghxh calls the tmkwde version directly, which always constructs a new tmkvzy,
            // so descriptor is non-null before rqpame is called.
            if (descriptor == null)
                descriptor = base.rmghxh(typeName);
            descriptor.rqpame((tmkwar)this);
            return descriptor;
        }

        public override tmkvzz rmghxi(string typeName)
        {
            tmkwaw inner = this.innerProvider;
            tmkvzz descriptor = inner != null ? inner.rmghxi(typeName) : (tmkvzz)null;
            if (descriptor == null)
                descriptor = base.rmghxi(typeName);
            descriptor.rqpame((tmkwar)this);
            return descriptor;
        }

        public override tmkwdd wouwmw(string typeName)
        {
            tmkwaw inner = this.innerProvider;
            tmkwdd descriptor = inner != null ? inner.wouwmw(typeName) : (tmkwdd)null;
            if (descriptor == null)
                descriptor = base.wouwmw(typeName);
            // Unlike the other lookups, the base fallback here returns null for names tmkwde does
            // not map, so registration is guarded.
            if (descriptor != null)
                descriptor.rqpame((tmkwar)this);
            return descriptor;
        }

        public override tmkway kmtnjm(string typeName)
        {
            tmkwaw inner = this.innerProvider;
            tmkway converter = inner != null ? inner.kmtnjm(typeName) : (tmkway)null;
            if (converter != null)
                return converter;
            return base.kmtnjm(typeName);
        }

        public void ikbhsh()
        {
            this.suspended = tmless.cilcdv(2) != 0;
        }

        public void ikbhsi()
        {
            this.suspended = tmless.cilcdv(0) != 0;
        }

        public void xxgacf(tmkwas source, params object[] arguments)
        {
            if (this.suspended)
                return;
            tmkwcl listener = (tmkwcl)tmkwbh.negywg.wnhqlo(typeof(tmkwcl));
            if (listener == null)
                return;
            // Copies the arguments and appends the provider name last, so {"Bitmap",
            // "PixelFormat"} reaches the listener as {"Bitmap", "PixelFormat", name}.
            List<object> objectList = new List<object>((IEnumerable<object>)arguments);
            objectList.Add((object)this.tsocwp);
            ((tmkwar)listener).xxgacf(source, objectList.ToArray());
        }
    }
}
