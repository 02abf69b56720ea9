/*
 * A constraint whose wrlchn passes only when an esypxf built from the context's esypto accepts the
 * stored match value. When it does not, wrlchn returns bripqo. When it does, the decision goes to
 * the base wrlchn.
 */
namespace IronPdf.Extensions
{
    using System;

    internal sealed class ValueMatchConstraint : esypvr
    {
        private string matchValue;
        private byte[] matchBytes;

        /// <inheritdoc />
        public override string Name => nameof(MatchValue);

        public string MatchValue
        {
            get
            {
                const string callerName = nameof(MatchValue);

                utxaex(new object[] { Name, callerName });

                return matchValue;
            }
            set => matchValue = value;
        }

        public byte[] MatchBytes
        {
            get
            {
                const string callerName = nameof(MatchBytes);

                utxaex(new object[] { Name, callerName });

                return matchBytes;
            }
            set => matchBytes = value;
        }

        /// <inheritdoc />
        public override esypvq wrlchn(esyptb context, Type type, object state)
        {
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            // A null context, or a context that yields no esypto, throws instead of returning a
            // result.
            var descriptor = (esypto)context.wanohq(typeof(esypto));
            if (descriptor == null)
            {
                throw new InvalidOperationException(nameof(descriptor));
            }

            var matcher = new esypxf(descriptor);
            // The field is read directly, so this check does not call utxaex the way the
            // MatchValue getter does.
            if (!matcher.luerbx(matchValue))
            {
                return esypvq.bripqo;
            }

            return base.wrlchn(context, type, state);
        }
    }
}
