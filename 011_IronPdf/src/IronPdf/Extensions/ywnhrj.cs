/*
 * Keeps a static registry that maps string keys to ywnhrd handlers and builds each handler by
 * reflection from a type name made of a fixed prefix plus the first argument. ugorfz registers
 * handlers under a key and under the type's simple name. ugorgb finds a handler, falling back to
 * one of two fixed keys, and pushes the shared options into it. ugorgc and ugorgd create the
 * single instance under a lock on handlersByKey and register two handlers the first time either
 * runs. ywnhrk is a shared ywnhrd whose overrides do no work.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class ywnhrj
    {
        public const string wyqkag = "document";

        public const string wyqkah = "null";

        /// <summary>
        /// Cache of handlers keyed by Type.Name, the simple name without namespace, so two types
        /// with the same simple name would share one entry.
        /// </summary>
        private static readonly Hashtable handlersByTypeName;

        private static readonly Hashtable handlersByKey;

        private static readonly bool useAlternateDefault;

        private static ywnhrj instance;

        private static ywnhqu options;

        private ywnhrj()
        {
        }

        /// <summary>
        /// Takes no lock itself, so only the callers below hold the lock on handlersByKey around
        /// it. A key that is already registered leaves here unchanged, so its first handler is
        /// kept.
        /// </summary>
        public static bool ugorfz(string key, object[] arguments)
        {
            if (handlersByKey.ContainsKey(key))
                return ywnjqh.llstbb(1) != 0;
            // The array element is cast to string, so a non-string value there throws
            // InvalidCastException instead of taking the early exit.
            string typeName = ywnjqk.llstbl("", 58108) + (string)arguments[ywnjqh.llstbb(0)];
            // A type name containing this marker text maps the key to the shared ywnhrk instance,
            // with no type lookup or construction.
            if (typeName.IndexOf(ywnjqk.llstbl("", 57843), (StringComparison)ywnjqh.llstbb(2)) >= ywnjqh.llstbb(0))
            {
                handlersByKey[key] = ywnhrk.hkvwul();
                return ywnjqh.llstbb(1) != 0;
            }

            Type type;
            try
            {
                // Exceptions from Type.GetType are caught and turned into the same result as an
                // unresolved type.
                type = Type.GetType(typeName);
            }
            catch
            {
                return ywnjqh.llstbb(0) != 0;
            }

            if (type == null)
                return ywnjqh.llstbb(0) != 0;

            ywnhrd handler;
            // ywnhrh and ywnhrm are always newly created because each one is configured with its
            // own key. Every other type reuses the cached handler, so all keys of that type share
            // one object.
            if (handlersByTypeName.ContainsKey(type.Name) && type != typeof(ywnhrh) && type != typeof(ywnhrm))
            {
                handler = (ywnhrd)handlersByTypeName[type.Name];
            }
            else
            {
                try
                {
                    handler = (ywnhrd)Activator.CreateInstance(type);
                }
                catch
                {
                    return ywnjqh.llstbb(0) != 0;
                }
            }

            // The options are applied before the key-specific setup, so that setup runs on an
            // already configured handler.
            handler.ugogly(options);
            if (type == typeof(ywnhrh))
                ((ywnhrh)(object)handler).eaahrh(key);
            if (type == typeof(ywnhrm))
            {
                ((ywnhrm)(object)handler).ugogle(key);
                ((ywnhrm)(object)handler).ugoglr((string)arguments[ywnjqh.llstbb(1)]);
            }

            // Both tables are written only after setup succeeds, so a failed construction leaves
            // no entry behind.
            handlersByKey[key] = handler;
            handlersByTypeName[type.Name] = handler;
            return ywnjqh.llstbb(1) != 0;
        }

        public static bool ugorga(string key, ywnhrc context)
        {
            ywnhrd handler = ugorgb(key);
            if (!(handler == null))
                return handler.ilynsx(context);
            return ywnjqh.llstbb(0) != 0;
        }

        /// <summary>
        /// If neither the key nor the fallback key is registered, the Hashtable indexer yields null
        /// and the method returns null. Options are applied again on each lookup, so a later ugorgf
        /// call reaches handlers the next time they are fetched.
        /// </summary>
        public static ywnhrd ugorgb(string key)
        {
            ywnhrd handler;
            if (handlersByKey.ContainsKey(key))
            {
                handler = (ywnhrd)handlersByKey[key];
            }
            else if (useAlternateDefault)
            {
                handler = (ywnhrd)handlersByKey[ywnjqk.llstbl("", 60063)];
            }
            else
            {
                handler = (ywnhrd)handlersByKey[ywnjqk.llstbl("", 60444)];
            }
            if (handler != null)
            {
                handler.ugogly(options);
            }
            return handler;
        }

        public static ywnhrj ugorgc()
        {
            lock (handlersByKey)
            {
                if (instance == null)
                {
                    instance = new ywnhrj();

                    string key = ywnjqk.llstbl("", 62266);
                    object[] arguments = new object[ywnjqh.llstbb(6)];
                    arguments[ywnjqh.llstbb(0)] = ywnjqk.llstbl("", 61258);
                    arguments[ywnjqh.llstbb(1)] = string.Empty;
                    ywnhrj.ugorfz(key, arguments);

                    string key2 = ywnjqk.llstbl("", 59539);
                    object[] arguments2 = new object[ywnjqh.llstbb(6)];
                    arguments2[ywnjqh.llstbb(0)] = ywnjqk.llstbl("", 62628);
                    arguments2[ywnjqh.llstbb(1)] = string.Empty;
                    ywnhrj.ugorfz(key2, arguments2);
                }

                return instance;
            }
        }

        /// <summary>
        /// The options are replaced before the instance check, so they take effect even when the
        /// instance already exists, and the first-time registrations below are configured with
        /// these options.
        /// </summary>
        public static ywnhrj ugorgd(ywnhqu newOptions)
        {
            lock (handlersByKey)
            {
                ugorgf(newOptions);
                if (instance == null)
                {
                    instance = new ywnhrj();

                    string key = ywnjqk.llstbl("", 60565);
                    object[] arguments = new object[ywnjqh.llstbb(6)];
                    arguments[ywnjqh.llstbb(0)] = ywnjqk.llstbl("", 59600);
                    arguments[ywnjqh.llstbb(1)] = string.Empty;
                    ywnhrj.ugorfz(key, arguments);

                    string key2 = ywnjqk.llstbl("", 59872);
                    object[] arguments2 = new object[ywnjqh.llstbb(6)];
                    arguments2[ywnjqh.llstbb(0)] = ywnjqk.llstbl("", 63332);
                    arguments2[ywnjqh.llstbb(1)] = string.Empty;
                    ywnhrj.ugorfz(key2, arguments2);
                }

                return instance;
            }
        }

        public static bool ugorge(string key, ywnhrc context)
        {
            ywnhrd handler = ugorgb(key);
            if (!(handler == null))
                return handler.ilynsz(context);
            return ywnjqh.llstbb(0) != 0;
        }

        /// <summary>
        /// Writes the shared static field without locking.
        /// </summary>
        public static void ugorgf(ywnhqu newOptions)
        {
            options = newOptions;
        }
    }

    /// <summary>
    /// Shared ywnhrd used for marker-matched type names. Each override returns a fixed expression
    /// or does nothing, whatever it is given.
    /// </summary>
    internal sealed class ywnhrk : ywnhrd
    {
        private static readonly ywnhrk instance = new ywnhrk();

        private ywnhrk()
        {
        }

        /// <summary>
        /// Passes null to the base constructor and ignores its options argument.
        /// </summary>
        private ywnhrk(ywnhqu options) : base(null)
        {
        }

        public override bool ugogls()
        {
            return ywnjqh.llstbb(1) != 0;
        }

        public static ywnhrk hkvwul()
        {
            return instance;
        }

        public static string hkvwum()
        {
            return typeof(ywnhrk).Name;
        }

        public override int ilyntb()
        {
            return ywnjqh.llstbb(6);
        }

        public override bool ugoglt(int value)
        {
            return ywnjqh.llstbb(1) != 0;
        }

        public override bool ugoglu()
        {
            return ywnjqh.llstbb(1) != 0;
        }

        public override bool ugoglv(ywnhro item)
        {
            return ywnjqh.llstbb(1) != 0;
        }

        public override bool ugoglw()
        {
            return ywnjqh.llstbb(1) != 0;
        }

        public override bool ugoglx()
        {
            return ywnjqh.llstbb(1) != 0;
        }

        public override void ugoglz()
        {
        }
    }
}
