/*
 * Records values under string keys in separate Hashtables and returns their stored text on
 * request. String values become kblikd items registered with the shared kblimc context, and the
 * text kept is context.ynu().xamymq on the item. kbligk values are wrapped in kblikb, and their
 * auydsg result is kept. Lookups of missing keys return a fallback string from kbljmn.uemyro,
 * except vymddx, which returns null.
 */
using System.Collections;

namespace IronPdf.Extensions
{
	internal class kblikk
	{
		private kbligp provider;

		private readonly Hashtable objectReferences;

		private readonly Hashtable indirectReferences;

		private readonly Hashtable rawValues;

		private readonly Hashtable extraValues;

		private readonly kblimc context;

		public kblikk(kblimc documentContext, kbligp sourceProvider)
		{
			context = documentContext;
			provider = sourceProvider;
			indirectReferences = new Hashtable();
			objectReferences = new Hashtable();
			extraValues = new Hashtable();
			rawValues = new Hashtable();
		}

		public void vymddv(string key, kbligk value)
		{
			kblikb entry = new kblikb(context, value);
			objectReferences[key] = entry.auydsg().ToString();
		}

		public bool vymddv(string key, string value)
		{
			kblikd item = new kblikd(value);
			item.yceynn(context);
			indirectReferences[key] = context.ynu().xamymq(item).ToString();
			return true;
		}

		public bool vymddv(string key, string value, int size)
		{
			kblikd item = new kblikd(value);
			// A negative size skips ylh, leaving the item as constructed.
			if (size >= 0)
			{
				item.ylh(size);
			}
			item.yceynn(context);
			indirectReferences[key] = context.ynu().xamymq(item).ToString();
			return true;
		}

		public bool vymddv(string key, string value, string option, int size)
		{
			kblikd item = new kblikd(value);
			if (size >= 0)
			{
				item.ylh(size);
			}
			// A null or empty option is skipped; storing under an existing key overwrites its
			// earlier text.
			if (!string.IsNullOrEmpty(option))
			{
				item.mvuuhj(option);
			}
			item.yceynn(context);
			indirectReferences[key] = context.ynu().xamymq(item).ToString();
			return true;
		}

		public void ylo(string key, string value)
		{
			rawValues[key] = value;
		}

		/// <summary>
		/// The key is not used here; the kblilk built from the value is only passed through yceynn.
		/// </summary>
		public bool vymddv(string key, kblihp value)
		{
			new kblilk(context, value).yceynn(context);
			return true;
		}

		public string vymddv(string key)
		{
			if (objectReferences.ContainsKey(key))
			{
				return (string)objectReferences[key];
			}
			return kbljmn.uemyro("", 57935);
		}

		public string vymddw(string key)
		{
			if (indirectReferences.ContainsKey(key))
			{
				return (string)indirectReferences[key];
			}
			return kbljmn.uemyro("", 59652);
		}

		public string vymddx(string key)
		{
			if (rawValues.ContainsKey(key))
			{
				return (string)rawValues[key];
			}
			return null;
		}

		public string vymddy(string key)
		{
			if (extraValues.ContainsKey(key))
			{
				return (string)extraValues[key];
			}
			return kbljmn.uemyro("", 60326);
		}
	}
}
