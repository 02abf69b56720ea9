/*
 * Finds a wxevox provider for a type once, caches the outcome in static dictionaries, and hands
 * the key, type and instance to the provider's rskxql. A provider is looked up only for types that
 * wxevno.oipcbi reports as carrying a wxevoy. A null outcome is cached too, so a type without a
 * provider is not inspected again.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions;

internal sealed class wxevji
{
	/// <summary>
	/// Keyed by the requested type. A stored null means the type was already checked and has no
	/// provider.
	/// </summary>
	private static Dictionary<Type, object> providers;

	/// <summary>
	/// Keyed by each non-null provider's own runtime type, so one provider instance can be reused.
	/// </summary>
	private static Dictionary<Type, wxevox> providerInstances;

	private static wxevox GetCachedProvider(Type type)
	{
		Dictionary<Type, object> dictionary = providers;
		if (dictionary == null)
		{
			return null;
		}
		object provider;
		dictionary.TryGetValue(type, out provider);
		return (wxevox)provider;
	}

	private static bool IsProviderCached(Type type)
	{
		Dictionary<Type, object> dictionary = providers;
		if (dictionary == null)
		{
			return false;
		}
		return dictionary.ContainsKey(type);
	}

	private static wxevox GetCachedProviderInstance(Type providerType)
	{
		Dictionary<Type, wxevox> dictionary = providerInstances;
		if (dictionary != null && dictionary.TryGetValue(providerType, out wxevox provider))
		{
			return provider;
		}
		return null;
	}

	private static void CacheProvider(Type type, wxevox provider)
	{
		if (providers == null)
		{
			providers = new Dictionary<Type, object>();
		}
		providers[type] = provider;
		if (provider == null)
		{
			return;
		}
		if (providerInstances == null)
		{
			providerInstances = new Dictionary<Type, wxevox>();
		}
		providerInstances[provider.GetType()] = provider;
	}

	/// <summary>
	/// IsProviderCached separates a cached null from a type never seen, so the attribute lookup
	/// runs at most once per type. Returns null when no provider exists, and context is not used
	/// here.
	/// </summary>
	public static wxevmj kvpioa(string key, wxevjt context, Type type, object instance)
	{
		wxevox provider = GetCachedProvider(type);
		if (provider == null && !IsProviderCached(type))
		{
			wxevoy attribute = (wxevoy)wxevno.oipcbi(type, typeof(wxevoy), false);
			if (attribute != null)
			{
				provider = GetCachedProviderInstance(type);
				if (provider == null)
				{
					provider = (wxevox)wxevno.oipcbg(type);
				}
			}
			CacheProvider(type, provider);
		}
		if (provider != null)
		{
			return provider.rskxql(key, type, instance);
		}
		return null;
	}
}
