/*
 * Keeps a process-wide registry of mumdxm handlers, keyed both by a registration name and by the
 * handler type's Name. ijfbbx resolves a type from a fixed prefix joined to the first argument,
 * reuses or creates an instance, hands it the shared static context, and records it in both
 * tables. ijfbbz looks a name up, falling back to one of two preset entries chosen by a static
 * flag, and re-applies the context before returning. ijfbby and ijfbcc forward a request to the
 * handler found. ijfbca and ijfbcb create the singleton once under a lock and register two default
 * entries; ijfbcb sets the context first.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections;
    sealed internal class mumdxs
    {
        public const string bmgsxj = "document";
        public const string bmgsxk = "null";
        static mumdxs()
        {
            // Both tables and the fallback flag are built here, so handlersByName already exists
            // when ijfbca or ijfbcb lock on it.
            handlersByTypeName = new Hashtable(mumfwq.eyypbk(17), mumfwq.eyypbm(118));
            preferFirstFallback = mumfwq.eyypbk(0) != 0;
            handlersByName = new Hashtable(mumfwq.eyypbk(54), mumfwq.eyypbm(118));
        }
        private mumdxs()
        {
        }
        public static bool ijfbbx(string name, object[] args)
        {
            // A name registered earlier keeps its first handler; later calls with the same name
            // change nothing.
            if (handlersByName.ContainsKey(name))
            {
                return mumfwq.eyypbk(1) != 0;
            }
            var extendedDocumentFormat = mumfwt.eyypbu("c<:b>bL>", 59970) + (string)args[mumfwq.eyypbk(0)];
            // Format strings that contain this marker skip type resolution and map the name to
            // mumdxt's shared instance, without touching handlersByTypeName.
            if (extendedDocumentFormat.IndexOf(mumfwt.eyypbu("+_//X)+0*<)", 59981), StringComparison.InvariantCulture) >= mumfwq.eyypbk(0))
            {
                handlersByName[name] = mumdxt.vsfhvj();
                return mumfwq.eyypbk(1) != 0;
            }
            Type requestType = null;
            // A type name that throws while loading, or resolves to no type, leaves both tables
            // untouched and returns the failure value.
            try
            {
                requestType = Type.GetType(extendedDocumentFormat);
            }
            catch
            {
                return mumfwq.eyypbk(0) != 0;
            }
            if (requestType == null)
            {
                return mumfwq.eyypbk(0) != 0;
            }
            mumdxm requestRules = null;
            // Types other than mumdxq and mumdxv share one instance per type Name across all
            // registration names; those two are created fresh each time because each instance is
            // configured with its own registration name.
            if (handlersByTypeName.ContainsKey(requestType.Name) && requestType != typeof(mumdxq) && requestType != typeof(mumdxv))
            {
                requestRules = (mumdxm)handlersByTypeName[requestType.Name];
            }
            else
            {
                try
                {
                    requestRules = (mumdxm)Activator.CreateInstance(requestType);
                }
                catch
                {
                    return mumfwq.eyypbk(0) != 0;
                }
            }
            // The current static context is pushed into the handler here and again on every lookup
            // in ijfbbz, so a context changed later through ijfbcd reaches handlers that are
            // already cached.
            requestRules.xryfat(context);
            if (requestType == typeof(mumdxq))
            {
                ((mumdxq)requestRules).xryfam(name);
            }
            if (requestType == typeof(mumdxv))
            {
                ((mumdxv)requestRules).gptpvg(name);
                ((mumdxv)requestRules).gptpvt((string)args[mumfwq.eyypbk(1)]);
            }
            handlersByName[name] = requestRules;
            handlersByTypeName[requestType.Name] = requestRules;
            return mumfwq.eyypbk(1) != 0;
        }
        public static bool ijfbby(string name, mumdxl request)
        {
            var handler = ijfbbz(name);
            if (handler != null)
            {
                return handler.ujcxxu(request);
            }
            return mumfwq.eyypbk(0) != 0;
        }
        public static mumdxm ijfbbz(string name)
        {
            mumdxm handler = null;
            if (handlersByName.ContainsKey(name))
            {
                handler = (mumdxm)handlersByName[name];
            }
            else
            {
                // Hashtable's indexer yields null for a missing key, so if the chosen fallback
                // entry was never registered this method returns null and xryfat is not called.
                if (preferFirstFallback)
                {
                    handler = (mumdxm)handlersByName[mumfwt.eyypbu("", 61160)];
                }
                else
                {
                    handler = (mumdxm)handlersByName[mumfwt.eyypbu("", 60658)];
                }
            }
            if (handler != null)
            {
                handler.xryfat(context);
            }
            return handler;
        }
        public static mumdxs ijfbca()
        {
            // The null check and both default registrations run under one lock, so concurrent
            // first calls create a single instance.
            lock (handlersByName)
            {
                if (instance == null)
                {
                    instance = new mumdxs();
                    var firstArgs = new object[mumfwq.eyypbk(6)];
                    firstArgs[mumfwq.eyypbk(0)] = mumfwt.eyypbu("64,,26", 61856);
                    firstArgs[mumfwq.eyypbk(1)] = string.Empty;
                    ijfbbx(mumfwt.eyypbu("<1h#;90*!0171", 63395), firstArgs);
                    var secondArgs = new object[mumfwq.eyypbk(6)];
                    secondArgs[mumfwq.eyypbk(0)] = mumfwt.eyypbu("64,,26", 59942);
                    secondArgs[mumfwq.eyypbk(1)] = string.Empty;
                    ijfbbx(mumfwt.eyypbu("813\"(;)%!", 62288), secondArgs);
                }
                return instance;
            }
        }
        public static mumdxs ijfbcb(mumdxd newContext)
        {
            lock (handlersByName)
            {
                // Setting the context before the defaults are registered lets the handlers created
                // below receive newContext rather than whatever context was set before.
                ijfbcd(newContext);
                if (instance == null)
                {
                    instance = new mumdxs();
                    var firstArgs = new object[mumfwq.eyypbk(6)];
                    firstArgs[mumfwq.eyypbk(0)] = mumfwt.eyypbu("64,,26", 61946);
                    firstArgs[mumfwq.eyypbk(1)] = string.Empty;
                    ijfbbx(mumfwt.eyypbu("%51$949;94!", 58439), firstArgs);
                    var secondArgs = new object[mumfwq.eyypbk(6)];
                    secondArgs[mumfwq.eyypbk(0)] = mumfwt.eyypbu("64,,26", 63333);
                    secondArgs[mumfwq.eyypbk(1)] = string.Empty;
                    ijfbbx(mumfwt.eyypbu("9=>>3091>8$=", 62066), secondArgs);
                }
                return instance;
            }
        }
        public static bool ijfbcc(string name, mumdxl request)
        {
            var handler = ijfbbz(name);
            if (handler != null)
            {
                return handler.ujcxxw(request);
            }
            return mumfwq.eyypbk(0) != 0;
        }
        public static void ijfbcd(mumdxd newContext)
        {
            context = newContext;
        }
        private static readonly Hashtable handlersByTypeName;
        private static readonly Hashtable handlersByName;
        private static readonly bool preferFirstFallback;
        private static mumdxs instance = null;
        private static mumdxd context = null;
    }
}
