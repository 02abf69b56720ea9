/*
 * Looks up items, entries, nodes and resources by name, asking the wrapped previous source first
 * and using the base dynamic-object lookup only when there is no previous source or it returns
 * null. Items, entries and nodes that are found get this provider set as their owner; resources
 * are returned as they come. Log sends messages to a logger taken from the current service
 * container, adds the base URL as the last argument, and can be turned off and on with
 * SuppressLogging and ResumeLogging.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class LPprototypeResourceProvider : LPprototypeDynamicObject, LPprototypeILogger
    {

        /// <summary>
        /// Earlier source that is asked before the base lookup; it may be null, and then every
        /// lookup goes straight to the base class.
        /// </summary>
        private LPprototypeIResourceSource _Previous;

        private string _BaseUrl;

        private bool _LoggingSuppressed;

        public string BaseUrl
        {
            get
            {
                return _BaseUrl;
            }
        }

        public LPprototypeResourceProvider(LPprototypeIResourceSource previous, string url)
        {
            _Previous = previous;
            _BaseUrl = url;
        }

        public override LPprototypeItem ResolveItem(string name)
        {
            LPprototypeIResourceSource subProvider = _Previous;

            LPprototypeItem item = subProvider != null ? subProvider.ResolveItem(name) : null;

            if (item == null)
            {
                item = base.ResolveItem(name);
            }

            // The owner is changed even when the item came from the previous source, so callers
            // always see this provider as the owner.
            item.SetOwner(this);

            return item;
        }

        public override LPprototypeEntry ResolveEntry(string name)
        {
            LPprototypeIResourceSource subProvider = _Previous;

            LPprototypeEntry entry = subProvider != null ? subProvider.ResolveEntry(name) : null;

            if (entry == null)
            {
                entry = base.ResolveEntry(name);
            }

            entry.SetOwner(this);

            return entry;
        }

        public override LPprototypeNode ResolveNode(string name)
        {
            LPprototypeIResourceSource subProvider = _Previous;

            LPprototypeNode node = subProvider != null ? subProvider.ResolveNode(name) : null;

            if (node == null)
            {
                node = base.ResolveNode(name);
            }

            // A missing node is returned as null instead of being given an owner.
            if (node != null)
            {
                node.SetOwner(this);
            }

            return node;
        }

        public override LPprototypeResource ResolveResource(string name)
        {
            LPprototypeIResourceSource subProvider = _Previous;

            LPprototypeResource resource = subProvider != null ? subProvider.ResolveResource(name) : null;

            // A resource from the previous source is returned without being given an owner, unlike
            // the other three lookups.
            if (resource != null)
            {
                return resource;
            }

            return base.ResolveResource(name);
        }

        public void SuppressLogging()
        {
            _LoggingSuppressed = true;
        }

        public void ResumeLogging()
        {
            _LoggingSuppressed = false;
        }

        public void Log(LPprototypeLogLevel level, params object[] args)
        {
            if (_LoggingSuppressed)
            {
                return;
            }

            // The logger is looked up again on every call, so one registered after this provider
            // was made is still used.
            LPprototypeLogger logger = (LPprototypeLogger)LPprototypeServices.Current.Resolve(typeof(LPprototypeLogger));

            if (logger == null)
            {
                return;
            }

            // Works on a copy of args, so the caller's array is not changed; for args {"a", 5} the
            // logger gets {"a", 5, BaseUrl}.
            List<object> values = new List<object>(args);

            values.Add(BaseUrl);

            ((LPprototypeILogger)logger).Log(level, values.ToArray());
        }
    }

}
