/*
 * Decides whether a type, or a type plus instance, is licensed, and keeps a process-wide cache of
 * license providers that is guarded by the lock object `rtsfme`. Every public check goes through
 * `ebiwwf` and then `ebiwwg`. `ebiwwg` finds a provider in one of two ways: from the per-type
 * cache, or from the type's `LicenseProviderAttribute`. It then asks that provider for a license.
 * For type-only checks it also walks up the base types. The public wrappers differ only in two
 * things: whether failures throw `esypqu`, and whether the license is handed back or disposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace IronPdf.Extensions
{
	internal sealed partial class esypqv
	{

		/// <summary>
		/// Single lock shared by all reads and writes of both caches.
		/// </summary>
		private static readonly object rtsfme = new object();

        /// <summary>
        /// Maps a provider's runtime type to the provider instance, so one provider instance is
        /// reused for every type that names that provider type.
        /// </summary>
        private static volatile Dictionary<Type, object> rtsfmc;
		/// <summary>
		/// Maps a licensed type to its provider. A null value is stored when the type has no
		/// provider attribute.
		/// </summary>
		private static volatile Dictionary<Type, esyptd> rtsfmd;

		public static esyptb obifmi { get { return esyptv.rjsewu.vnsfmw; } }

		public static void ebiwvz(Type type, esyptd provider)
		{
			ebiwwi(type, provider);
		}

		public static void ebiwwa(Type type)
		{
			esypsv license;
			bool flag = ebiwwf(type, null, true, out license);
			if(!flag)
			{
				// Reached both when no license was obtained and when a base type failed the check.
				throw new esypqu(type);
			}
			if ((object)license is IDisposable)
			{
				((IDisposable)(object)license).Dispose();
			}
		}
		
		public static esypsv ebiwwb(Type type, object instance)
		{
			esypsv result;
			// Passes `true` for `allowExceptions`, so provider exceptions propagate instead of
			// becoming a false result.
			if (!ebiwwf(type, instance, true, out result))
			{
				throw new esypqu(type, instance);
			}
			return result;
		}

		public static bool ebiwwc(Type type)
		{
			esypsv license;
			bool result = ebiwwf(type, null, false, out license);
			if ((object)license is IDisposable)
			{
				((IDisposable)(object)license).Dispose();
			}
			return result;
		}

		public static bool ebiwwd(Type type)
		{
			esypsv license;
			bool flag = ebiwwf(type, null, false, out license);
			if ((object)license is IDisposable)
			{
				((IDisposable)(object)license).Dispose();
			}
			return flag;
		}

		public static bool ebiwwe(Type type, object instance, out esypsv license)
		{
			return ebiwwf(type, instance, false, out license);
		}

		private static bool ebiwwf(Type type, object instance, bool allowExceptions, out esypsv license)
		{
			return ebiwwg(obifmi, type, instance, allowExceptions, out license);
		}

		private static bool ebiwwg(esyptb context, Type type, object instance, bool allowExceptions, out esypsv license)
		{
			license = null;
			esyptd provider = ebiwwk(type);
			// A null result here means either that the type is uncached or that it was cached with
			// no provider, so the attribute is read again in both cases.
			if (provider == null && !ebiwwj(type))
			{
				LicenseProviderAttribute attribute = (LicenseProviderAttribute)(object)esypxj.jaedwc(type, typeof(LicenseProviderAttribute), false);
				if (attribute != null)
				{
					Type providerType = attribute.LicenseProvider;
					provider = ebiwwh(providerType);
					if (provider == null)
					{
						// Only reached the first time a provider type is seen. The new instance is
						// then registered by `ebiwwi` for reuse.
						provider = (esyptd)esypxj.jaedwa(providerType);
					}
				}
				ebiwwi(type, provider);
			}

			if (provider != null)
			{
				try
				{
					license = provider.GetLicense(context, type, instance);
				}
				catch (Exception)
				{
					if (allowExceptions)
					{
						throw;
					}
				}
				// A provider that returns no license makes the check fail without looking at base
				// types.
				if (license == null)
				{
					return false;
				}
			}

			bool isValid = true;
			// A type-only check passes only if every base type up to `object` also passes. For
			// example, for C : B : A the check runs on C, then B, then A. The result from A
			// decides B, and B's result decides C's.
			if (instance == null)
			{
				Type baseType = type.BaseType;
				if (baseType != typeof(object) && baseType != null)
				{
					if ((object)license is IDisposable)
					{
						((IDisposable)(object)license).Dispose();
					}
					isValid = ebiwwg(context, baseType, null, allowExceptions, out license);
					if ((object)license is IDisposable)
					{
						((IDisposable)(object)license).Dispose();
					}
					// After a base-type walk, the caller never receives a license, even when the
					// check succeeded.
					license = null;
				}
			}
			return isValid;
		}

		private static esyptd ebiwwh(Type providerType)
		{
            lock (rtsfme)
            {
                if (rtsfmc != null)
                {
                    object result;
                    if (rtsfmc.TryGetValue(providerType, out result))
                    {
                        return (esyptd)result;
                    }
                }
            }
			return null;
		}

		private static void ebiwwi(Type type, esyptd provider)
		{
            lock (rtsfme)
            {
                // Assigning `type` again overwrites its earlier provider, so a provider registered
                // through `ebiwvz` replaces one taken from the attribute.
                rtsfmd = rtsfmd ?? new Dictionary<Type, esyptd>();
                rtsfmd[type] = provider;
                if (provider != null)
                {
                    rtsfmc = rtsfmc ?? new Dictionary<Type, object>();
                    rtsfmc[provider.GetType()] = provider;
                }
            }
		}

		private static esyptd ebiwwk(Type type)
		{
            lock (rtsfme)
            {
                if (rtsfmd != null)
                {
                    esyptd result;
                    if (rtsfmd.TryGetValue(type, out result))
                    {
                        return result;
                    }
                }
            }
			return null;
		}
	}
}
