/*
 * A constraint that returns bripqo unless the request's source and method appear in the configured
 * lists and the AllowWhenFlagged setting permits it. wrlchn fetches an esypsu from the context and
 * checks AllowedSources against xquovn, then AllowedMethods against dghpfu, then AllowWhenFlagged
 * against dghpfq. It stops at the first failed check, and if every check passes it defers to the
 * base wrlchn. A null or empty list skips its check entirely.
 */
namespace IronPdf.Extensions
{
    using System;

    internal sealed class RequestConstraint : esypvr
    {
        private string allowedSources;
        private string allowedMethods;
        private bool? allowWhenFlagged;

        /// <inheritdoc />
        public override string Name => nameof(AllowWhenFlagged);

        public string AllowedSources
        {
            get
            {
                const string callerName = nameof(AllowedSources);

                utxaex(new object[] { Name, callerName });

                return allowedSources;
            }
            set => allowedSources = value;
        }

        public string AllowedMethods
        {
            get
            {
                const string callerName = nameof(AllowedMethods);

                utxaex(new object[] { Name, callerName });

                return allowedMethods;
            }
            set => allowedMethods = value;
        }

        public bool? AllowWhenFlagged
        {
            get
            {
                const string callerName = nameof(AllowWhenFlagged);

                utxaex(new object[] { Name, callerName });

                return allowWhenFlagged;
            }
            set => allowWhenFlagged = value;
        }

        /// <inheritdoc />
        public override esypvq wrlchn(esyptb context, Type type, object state)
        {
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            // A null context throws ArgumentNullException. A context that yields no esypsu throws
            // InvalidOperationException with the message "notification".
            var notification = (esypsu)context.wanohq(typeof(esypsu));
            if (notification == null)
            {
                throw new InvalidOperationException(nameof(notification));
            }

            var sourceList = allowedSources;
            if (!string.IsNullOrEmpty(sourceList))
            {
                // Entries may be split by commas or semicolons, and surrounding spaces are
                // trimmed. So "Web; API" gives "Web" and "API", and these are compared without
                // regard to case. An empty entry, as from ",,", matches only an empty source.
                var sources = sourceList.Split(new[] { ',', ';' });
                var source = notification.xquovn(context);
                var i = 0;
                for (; i < sources.Length; i++)
                {
                    var check = string.Equals(sources[i].Trim(), source, StringComparison.OrdinalIgnoreCase);
                    if (check)
                    {
                        break;
                    }
                }

                // The loop ends with i equal to the entry count only when no entry matched.
                if (i == sources.Length)
                {
                    return esypvq.bripqo;
                }
            }

            var methodList = allowedMethods;
            if (!string.IsNullOrEmpty(methodList))
            {
                // The same splitting, trimming and case-insensitive rules as for sources apply
                // here, this time against dghpfu.
                var methods = methodList.Split(new[] { ',', ';' });
                var method = notification.dghpfu;
                var i = 0;
                for (; i < methods.Length; i++)
                {
                    var check = string.Equals(methods[i].Trim(), method, StringComparison.OrdinalIgnoreCase);
                    if (check)
                    {
                        break;
                    }
                }

                if (i == methods.Length)
                {
                    return esypvq.bripqo;
                }
            }

            // A null setting skips this check. True always passes. False returns bripqo only when
            // dghpfq is true.
            if (allowWhenFlagged == null)
            {
                return base.wrlchn(context, type, state);
            }

            if (!allowWhenFlagged.Value && notification.dghpfq)
            {
                return esypvq.bripqo;
            }

            return base.wrlchn(context, type, state);
        }
    }
}
