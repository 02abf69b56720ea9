/*
 * Wraps another dquxzd implementation and forwards each of its three interface calls to it
 * unchanged, while every other constructor argument goes to the dquyas base.
 */
namespace IronPdf.Extensions
{
    using System.Collections;
    using System.Collections.Generic;

    internal sealed class DelegatingProvider : dquyas, dquxzd
    {
        /// <summary>
        /// Forwarded calls use whatever this holds at call time; a null here fails on the first
        /// call.
        /// </summary>
        internal dquxzd inner;

        internal DelegatingProvider(dquyaz owner, dquxzd innerProvider, bool flag1, bool flag2, bool flag3, bool flag4, dquxzy context) : base(owner, flag1, flag2, flag3, flag4, context)
        {
            this.inner = innerProvider;
        }

        /// <summary>
        /// Explicit implementations, so these are callable only through a dquxzd reference.
        /// </summary>
        IDictionary<string, string> dquxzd.wwwmfo(dquxzq request)
        {
            return this.inner.wwwmfo(request);
        }

        string dquxzd.wwwmfq(string value)
        {
            return this.inner.wwwmfq(value);
        }

        string dquxzd.wwwmfr(string value)
        {
            return this.inner.wwwmfr(value);
        }
    }
}
