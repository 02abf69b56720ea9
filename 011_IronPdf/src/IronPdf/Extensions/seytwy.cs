/*
 * Keeps a process-wide registry of seytws extension objects keyed by a registration name. hoydgb
 * builds a type name from a prefix plus a caller argument, creates the object and caches it by
 * short type name, so different names can share one object. hoydgd looks a name up and falls back
 * to a default entry, and hoydgc and hoydgg forward a request to the object it finds. One static
 * context is pushed into each extension whenever it is registered or fetched, so set it with
 * hoydgh or hoydgf before lookups that depend on it.
 */
#pragma warning disable
namespace IronPdf.Extensions
{
    using System;
    using System.Collections;
    internal sealed class seytwy
    {
        public const string hnwbxw = "document";
        public const string hnwbxx = "null";
        /// <summary>
        /// Keyed by Type.Name, the short name without namespace, so one cached object serves every
        /// registration that resolves to that type.
        /// </summary>
        private static readonly Hashtable extensionsByTypeName;
        private static readonly Hashtable extensionsByName;
        private static readonly bool useAlternateDefault;
        /// <summary>
        /// Non-null once the default entries are seeded, so it also serves as the one-time flag in
        /// hoydge and hoydgf.
        /// </summary>
        private static seytwy instance;
        /// <summary>
        /// Shared by every extension, and rebound into each one on registration and on every hoydgd
        /// fetch.
        /// </summary>
        private static seytwj context;

        private seytwy()
        {
        }

        public static bool hoydgb(string name, object[] args)
        {
            // An existing name wins: registering it again with another type changes nothing.
            if (extensionsByName.ContainsKey(name))
            {
                return seyvvw.vgnykc(1) != 0;
            }

            var typeName = string.Concat(seyvvz.vgnykm("", 58250), (string)args[seyvvw.vgnykc(0)]);
            // A type name containing this marker maps the name to the shared seytwz object, and no
            // type is loaded.
            if (typeName.IndexOf(seyvvz.vgnykm("", 60754), (StringComparison)seyvvw.vgnykc(2)) >= seyvvw.vgnykc(0))
            {
                extensionsByName[name] = seytwz.oqyykw();
                return seyvvw.vgnykc(1) != 0;
            }

            Type extensionType;
            // A malformed name makes Type.GetType throw, and an unknown one gives null; both leave
            // the tables unchanged.
            try
            {
                extensionType = Type.GetType(typeName);
            }
            catch
            {
                return seyvvw.vgnykc(0) != 0;
            }

            if (extensionType == null)
            {
                return seyvvw.vgnykc(0) != 0;
            }

            seytws extension;
            // seytww and seytxb hold per-name state set below, so they are always created fresh;
            // other types reuse the cached object.
            if (extensionsByTypeName.ContainsKey(extensionType.Name) && extensionType != typeof(seytww) && extensionType != typeof(seytxb))
            {
                extension = (seytws)extensionsByTypeName[extensionType.Name];
            }
            else
            {
                // Needs a public parameterless constructor, and a type not deriving from seytws
                // fails the cast; both are caught here.
                try
                {
                    extension = (seytws)Activator.CreateInstance(extensionType);
                }
                catch
                {
                    return seyvvw.vgnykc(0) != 0;
                }
            }

            extension.wdupwu(context);
            if (extensionType == typeof(seytww))
            {
                ((seytww)extension).vitlvn(name);
            }

            if (extensionType == typeof(seytxb))
            {
                var namedExtension = (seytxb)extension;
                namedExtension.wdupwa(name);
                namedExtension.wdupwn((string)args[seyvvw.vgnykc(1)]);
            }

            extensionsByName[name] = extension;
            // The type table keeps the latest object for this short name, which later
            // registrations of the same type reuse.
            extensionsByTypeName[extensionType.Name] = extension;
            return seyvvw.vgnykc(1) != 0;
        }

        public static bool hoydgc(string name, seytwr request)
        {
            var extension = hoydgd(name);
            if (extension != null)
            {
                return extension.pabnum(request);
            }

            return seyvvw.vgnykc(0) != 0;
        }

        public static seytws hoydgd(string name)
        {
            seytws extension;
            // Hashtable's indexer returns null for a missing key, so an unregistered default name
            // yields null here.
            if (extensionsByName.ContainsKey(name))
            {
                extension = (seytws)extensionsByName[name];
            }
            else if (useAlternateDefault)
            {
                extension = (seytws)extensionsByName[seyvvz.vgnykm("", 60297)];
            }
            else
            {
                extension = (seytws)extensionsByName[seyvvz.vgnykm("", 58823)];
            }

            if (extension != null)
            {
                // Rebinding on each fetch makes shared objects see the context set most recently.
                extension.wdupwu(context);
            }
            return extension;
        }

        public static seytwy hoydge()
        {
            lock (extensionsByName)
            {
                if (instance == null)
                {
                    var firstArgs = new object[seyvvw.vgnykc(6)];
                    firstArgs[seyvvw.vgnykc(0)] = seyvvz.vgnykm("", 58407);
                    firstArgs[seyvvw.vgnykc(1)] = string.Empty;
                    // This registration runs before instance is set, and the second one after it.
                    hoydgb(seyvvz.vgnykm("", 60167), firstArgs);

                    instance = new seytwy();

                    var secondArgs = new object[seyvvw.vgnykc(6)];
                    secondArgs[seyvvw.vgnykc(0)] = seyvvz.vgnykm("", 57450);
                    secondArgs[seyvvw.vgnykc(1)] = string.Empty;
                    hoydgb(seyvvz.vgnykm("", 58641), secondArgs);
                }

                return instance;
            }
        }

        public static seytwy hoydgf(seytwj newContext)
        {
            lock (extensionsByName)
            {
                // The context is replaced on every call, even when the defaults are already
                // seeded.
                hoydgh(newContext);
                if (instance == null)
                {
                    instance = new seytwy();

                    var firstArgs = new object[seyvvw.vgnykc(6)];
                    firstArgs[seyvvw.vgnykc(0)] = seyvvz.vgnykm("", 61872);
                    firstArgs[seyvvw.vgnykc(1)] = string.Empty;
                    hoydgb(seyvvz.vgnykm("", 58931), firstArgs);

                    var secondArgs = new object[seyvvw.vgnykc(6)];
                    secondArgs[seyvvw.vgnykc(0)] = seyvvz.vgnykm("", 61114);
                    secondArgs[seyvvw.vgnykc(1)] = string.Empty;
                    hoydgb(seyvvz.vgnykm("", 59516), secondArgs);
                }

                return instance;
            }
        }

        public static bool hoydgg(string name, seytwr request)
        {
            var extension = hoydgd(name);
            if (extension != null)
            {
                return extension.pabnuo(request);
            }

            return seyvvw.vgnykc(0) != 0;
        }

        public static void hoydgh(seytwj value)
        {
            context = value;
        }

        static seytwy()
        {
            // Both capacities and the load factor come from seyvvw lookups.
            extensionsByTypeName = new Hashtable(seyvvw.vgnykc(17), seyvvw.vgnyke(118));
            extensionsByName = new Hashtable(seyvvw.vgnykc(54), seyvvw.vgnyke(118));
            useAlternateDefault = seyvvw.vgnykc(0) != 0;
        }
    }
}
#pragma warning restore
