/*
 * Caches which provider handles each licensed type and shares one provider instance per provider
 * class. QueryProvider checks the per-type cache. On a miss it reads the cuqwwd attribute from the
 * type, reuses an existing instance of the named provider class or creates one, caches the result,
 * and asks that provider via nfegwi. Types without the attribute cache null and get a null result.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class LicenseProviderCache
	{
		private static Dictionary<Type, object> providers;

		/// <summary>
		/// Keyed by the provider's runtime type, so types naming the same provider class share one
		/// instance.
		/// </summary>
		private static Dictionary<Type, cuqwwc> providerInstances;

		private static cuqwwc GetCachedProvider(Type type)
		{
			object provider;
			if (providers != null && providers.TryGetValue(type, out provider))
			{
				return (cuqwwc)provider;
			}
			return null;
		}

		private static bool IsProviderCached(Type type)
		{
			if (providers != null)
			{
				return providers.ContainsKey(type);
			}
			return false;
		}

		private static cuqwwc GetCachedProviderInstance(Type providerType)
		{
			cuqwwc provider;
			if (providerInstances != null && providerInstances.TryGetValue(providerType, out provider))
			{
				return provider;
			}
			return null;
		}

		private static void CacheProvider(Type type, cuqwwc provider)
		{
			if (providers == null)
			{
				providers = new Dictionary<Type, object>();
			}
			// A null provider is stored too, which marks the type as already looked up.
			providers[type] = provider;
			if (provider == null)
			{
				return;
			}
			if (providerInstances == null)
			{
				providerInstances = new Dictionary<Type, cuqwwc>();
			}
			providerInstances[provider.GetType()] = provider;
		}

		public static cuqwto QueryProvider(string licenseKey, cuqwqy context, Type type, object instance)
		{
			cuqwwc provider = GetCachedProvider(type);
			// A null from the cache is ambiguous; IsProviderCached tells a cached null apart from
			// a type never seen, so the attribute lookup runs once per type.
			if (provider == null && !IsProviderCached(type))
			{
				cuqwwd attribute = (cuqwwd)cuqwut.qoqdsf(type, typeof(cuqwwd), false);
				if (attribute != null)
				{
					Type providerType = attribute.nbyoxy;
					provider = GetCachedProviderInstance(providerType);
					if (provider == null)
					{
						provider = (cuqwwc)cuqwut.qoqdsd(providerType);
					}
				}
				CacheProvider(type, provider);
			}
			cuqwto result = null;
			if (provider != null)
			{
				result = provider.nfegwi(licenseKey, type, instance);
			}
			return result;
		}

		public LicenseProviderCache()
		{
		}
	}
}
