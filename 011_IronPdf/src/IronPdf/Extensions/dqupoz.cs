/*
 * Finds, caches and queries license providers for types, and checks base types too when no
 * instance is given. Every public check in dqupoz goes through ValidateInternal and then
 * ValidateRecursive, using the shared context xrdijs. ValidateRecursive takes a type's provider
 * from the providers cache, or else from the type's LicenseProviderAttribute, where it reuses a
 * cached instance of the provider's class or creates one. dquppa adapts these providers to the
 * ComponentModel LicenseProvider contract. dquppb hands a fixed-size header to dqupph and streams
 * the rest of the input through it, and dquppc holds a small uint state that moves between
 * thresholds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
namespace IronPdf.Extensions
{
    internal sealed partial class dqupoz
    {
        /// <summary>
        /// Both caches below are read and written only while this lock is held, so lookups and
        /// registrations never see a half-built dictionary.
        /// </summary>
        private static object syncRoot = new object();
        private static volatile Dictionary<Type, object>? providerInstances;

        /// <summary>
        /// Maps each checked type to its provider, and a null value can be stored.
        /// GetCachedProvider returns null both for a missing key and for a null entry, so a second
        /// lookup depends on bixefj.
        /// </summary>
        private static volatile Dictionary<Type, dquprh>? providers;

        public static dquprf xrdijs => dquprz.bfckwn.ropsvg;

        /// <summary>
        /// Registers a provider for a type directly, replacing any earlier entry, and also makes
        /// the provider reusable for other types that name its class.
        /// </summary>
        public static void bixeez(Type type, dquprh provider)
        {
            CacheProvider(type, provider);
        }

        /// <summary>
        /// With allowExceptions true, an exception from a provider propagates, and a denied license
        /// throws dqupoy. A granted license is disposed at once because only the outcome is needed.
        /// </summary>
        public static void bixefa(Type type)
        {
            dqupqz? license;
            bool flag = ValidateInternal(type, null, true, out license);
            if (!flag)
            {
                throw new dqupoy(type);
            }
            if (license is IDisposable)
            {
                ((IDisposable)license).Dispose();
            }
        }

        /// <summary>
        /// The caller owns the returned license. It is null rather than an exception when neither
        /// the type nor its base types has any provider.
        /// </summary>
        public static dqupqz bixefb(Type type, object? instance)
        {
            dqupqz? license;
            if (!ValidateInternal(type, instance, true, out license))
            {
                throw new dqupoy(type, instance);
            }

            return license;
        }

        /// <summary>
        /// Never throws for provider failures: a provider exception counts as no license. bixefd
        /// has the same body.
        /// </summary>
        public static bool bixefc(Type type)
        {
            dqupqz? license;
            bool result = ValidateInternal(type, null, false, out license);
            if (license is IDisposable)
            {
                ((IDisposable)license).Dispose();
            }

            return result;
        }

        public static bool bixefd(Type type)
        {
            dqupqz? license;
            bool result = ValidateInternal(type, null, false, out license);
            if (license is IDisposable)
            {
                ((IDisposable)license).Dispose();
            }

            return result;
        }

        /// <summary>
        /// The caller receives the license undisposed and is responsible for it.
        /// </summary>
        public static bool bixefe(Type type, object? instance, out dqupqz? license)
        {
            return ValidateInternal(type, instance, false, out license);
        }

        private static bool ValidateInternal(Type type, object? instance, bool allowExceptions, out dqupqz? license)
        {
            return ValidateRecursive(xrdijs, type, instance, allowExceptions, out license);
        }

        /// <summary>
        /// If there is no provider, the type passes. With a null instance, the check repeats on
        /// each base type up to object, and the result of the deepest check wins. For C : B :
        /// object, C's license is disposed, B is checked, B's result is returned and license ends
        /// up null.
        /// </summary>
        private static bool ValidateRecursive(dquprf context, Type type, object? instance, bool allowExceptions, out dqupqz? license)
        {
            license = null;
            dquprh? provider = GetCachedProvider(type);
            if (provider == null && !bixefj(type))
            {
                // If the type has no attribute, provider stays null and that null is cached for
                // the type.
                LicenseProviderAttribute attribute = (LicenseProviderAttribute)dqupvn.ysgben(type, typeof(LicenseProviderAttribute), false);
                if (attribute != null)
                {
                    Type providerType = attribute.LicenseProvider;
                    // Reuses the instance created for an earlier type with the same provider
                    // class, so each provider class is normally built once.
                    provider = GetCachedProviderInstance(providerType);
                    if (provider == null)
                    {
                        provider = (dquprh)dqupvn.ysgbel(providerType);
                    }
                }

                CacheProvider(type, provider);
            }

            if (provider != null)
            {
                try
                {
                    // If the provider throws and exceptions are not allowed, license stays null
                    // and the check fails below.
                    license = provider.GetLicense(context, type, instance);
                }
                catch (Exception)
                {
                    if (allowExceptions)
                    {
                        throw;
                    }
                }

                if (license == null)
                {
                    return false;
                }
            }

            bool result = true;
            if (instance == null)
            {
                Type baseType = type.BaseType;
                if (baseType != typeof(object) && baseType != null)
                {
                    // The derived type's license is released before recursing, because the out
                    // parameter is overwritten by the base-type check.
                    if (license is IDisposable)
                    {
                        ((IDisposable)license).Dispose();
                    }

                    result = ValidateRecursive(context, baseType, null, allowExceptions, out license);
                    if (license is IDisposable)
                    {
                        ((IDisposable)license).Dispose();
                    }

                    license = null;
                }
            }

            return result;
        }

        private static dquprh? GetCachedProviderInstance(Type providerType)
        {
            lock (syncRoot)
            {
                if (providerInstances != null && providerInstances.TryGetValue(providerType, out object value))
                {
                    return (dquprh?)value;
                }

                return null;
            }
        }

        private static void CacheProvider(Type type, dquprh? provider)
        {
            lock (syncRoot)
            {
                if (providers == null)
                {
                    providers = new Dictionary<Type, dquprh>();
                }

                providers[type] = provider;
                if (provider != null)
                {
                    if (providerInstances == null)
                    {
                        providerInstances = new Dictionary<Type, object>();
                    }

                    // Stores the provider under its runtime class so that
                    // GetCachedProviderInstance can hand the same object to other types.
                    providerInstances[provider.GetType()] = provider;
                }
            }
        }

        private static dquprh? GetCachedProvider(Type type)
        {
            lock (syncRoot)
            {
                if (providers != null && providers.TryGetValue(type, out dquprh value))
                {
                    return value;
                }

                return null;
            }
        }
    }

    internal abstract class dquppa : LicenseProvider, dquprh
    {
        public abstract dqupqz GetLicense(dquprf context, Type type, object instance);

        /// <summary>
        /// Returns null for a null context and for a denied license. A dqupqz that is not already a
        /// ComponentModel License is wrapped in dqupov.
        /// </summary>
        public override System.ComponentModel.License? GetLicense(LicenseContext? context, Type type, object instance, bool allowExceptions)
        {
            try
            {
                if (context == null)
                {
                    return null;
                }

                // Wraps the ComponentModel context and gives it the same shared context that
                // dqupoz.xrdijs returns.
                dqupsf context2 = new dqupsf(context);
                context2.wjrxqi = dquprz.bfckwn.ropsvg;
                dqupqz license = GetLicense(context2, type, instance);
                if (license != null)
                {
                    return (license is System.ComponentModel.License) ? ((System.ComponentModel.License)license) : ((System.ComponentModel.License)(object)new dqupov(license));
                }
            }
            catch (Exception ex)
            {
                // Errors become a LicenseException that keeps the original message and inner
                // exception, but only when the caller allows exceptions.
                if (allowExceptions)
                {
                    throw new LicenseException(type, instance, ex.Message, ex);
                }
            }

            return null;
        }
    }

    internal static class dquppb
    {
        /// <summary>
        /// The header length comes from dquyjj.rdaihh(26). That header goes to dmhemm first, and
        /// then dmheml copies the rest of the input into the output stream, which is returned as an
        /// array.
        /// </summary>
        public static byte[] qdptky(byte[] data)
        {
            dqupph dqupph = new dqupph();
            MemoryStream memoryStream = new MemoryStream();
            try
            {
                MemoryStream input = new MemoryStream(data);
                byte[] buffer = new byte[dquyjj.rdaihh(26)];
                input.Read(buffer, 0, dquyjj.rdaihh(26));
                dqupph.dmhemm(buffer);
                dqupph.dmheml(input, memoryStream, -1L, -1L);
                return memoryStream.ToArray();
            }
            finally
            {
                if (memoryStream != null)
                {
                    memoryStream.Dispose();
                }
            }
        }
    }

    internal abstract class dquppc
    {
        /// <summary>
        /// Holds a single uint state. gofxsf resets it, gofxsg lowers it in steps that depend on
        /// how large it is, and the three setters jump to one of two values depending on whether it
        /// is below rdaihh(33). gofxsk reports exactly that test.
        /// </summary>
        public struct tljaqb
        {
            public uint fvxbto;

            public void gofxsf()
            {
                fvxbto = 0u;
            }

            public void gofxsg()
            {
                uint num = fvxbto;
                // Small states fall to zero, middle states drop by rdaihh(3), and larger ones drop
                // by rdaihh(32).
                if (num < (uint)dquyjj.rdaihh(13))
                {
                    fvxbto = 0u;
                    return;
                }

                if (fvxbto < (uint)dquyjj.rdaihh(14))
                {
                    fvxbto -= (uint)dquyjj.rdaihh(3);
                    return;
                }

                fvxbto -= (uint)dquyjj.rdaihh(32);
            }

            public void gofxsh()
            {
                fvxbto = (uint)((fvxbto < (uint)dquyjj.rdaihh(33)) ? dquyjj.rdaihh(33) : dquyjj.rdaihh(14));
            }

            public void gofxsi()
            {
                fvxbto = (uint)((fvxbto < (uint)dquyjj.rdaihh(33)) ? dquyjj.rdaihh(4) : dquyjj.rdaihh(59));
            }

            public void gofxsj()
            {
                fvxbto = (uint)((fvxbto < (uint)dquyjj.rdaihh(33)) ? dquyjj.rdaihh(31) : dquyjj.rdaihh(59));
            }

            public bool gofxsk()
            {
                return fvxbto < (uint)dquyjj.rdaihh(33);
            }
        }

        /// <summary>
        /// Offsets the value by rdaihh(2) using unchecked int arithmetic. The result is returned
        /// only if it is below rdaihh(13); otherwise the fixed value rdaihh(3) is returned.
        /// </summary>
        public static uint ejfbav(uint value)
        {
            value = (uint)((int)value - dquyjj.rdaihh(2));
            if (value < (uint)dquyjj.rdaihh(13))
            {
                return value;
            }

            return (uint)dquyjj.rdaihh(3);
        }
    }
}
