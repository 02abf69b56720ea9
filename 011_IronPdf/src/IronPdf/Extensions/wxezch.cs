/*
 * Keeps a static registry that maps string keys to wxezcb handlers. Each handler is created by
 * reflection from a type name made by joining a prefix from wxfbbi.ohecxb with the first argument,
 * and handlers are reused by type name. Each lookup binds the shared context to the handler before
 * returning it. A missing key falls back to a fixed key, or yields null. umvimx and umvimy create
 * the single instance under a lock and register two default handlers once.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed class wxezch
	{
		public const string taquuf = "document";
		public const string taquug = "null";

		/// <summary>
		/// Cache of handlers keyed by Type.Name, so several keys can share one handler object.
		/// </summary>
		private static readonly Hashtable handlersByTypeName;
		private static readonly Hashtable handlersByKey;
		/// <summary>
		/// Picks which of the two fallback keys umvimw looks up when the requested key is absent.
		/// </summary>
		private static readonly bool useFirstFallback;

		private static wxezch instance;
		private static wxezbs context;

		private wxezch()
		{
		}

		public static bool umvimu(string key, params object[] args)
		{
			if (handlersByKey.ContainsKey(key))
			{
				return true;
			}
			// args[0] is always required; args[1] is read only when the resolved type is wxezck.
			string typeName = string.Concat(wxfbbi.ohecxb("", 61200), (string)args[0]);
			// A type name containing this substring maps the key to the shared wxezci instance,
			// with no reflection or context binding.
			if (typeName.IndexOf(wxfbbi.ohecxb("", 61997), StringComparison.OrdinalIgnoreCase) >= 0)
			{
				handlersByKey[key] = wxezci.voxfyn();
				return true;
			}
			Type type = null;
			try
			{
				type = Type.GetType(typeName);
			}
			catch
			{
				return false;
			}
			if (type == null)
			{
				return false;
			}
			wxezcb handler = null;
			// wxezcf and wxezck are never reused from the cache, because each new instance is
			// given its own key below.
			if (handlersByTypeName.ContainsKey(type.Name) && type != typeof(wxezcf) && type != typeof(wxezck))
			{
				handler = (wxezcb)handlersByTypeName[type.Name];
			}
			else
			{
				try
				{
					handler = (wxezcb)Activator.CreateInstance(type);
				}
				catch
				{
					return false;
				}
			}
			// The context is bound here before the key-specific setup, and again on every umvimw
			// lookup.
			handler.ykkeyy(context);
			if (type == typeof(wxezcf))
			{
				((wxezcf)handler).qiddgo(key);
			}
			if (type == typeof(wxezck))
			{
				((wxezck)handler).ibsfdh(key);
				((wxezck)handler).ibsfdu((string)args[1]);
			}
			handlersByKey[key] = handler;
			handlersByTypeName[type.Name] = handler;
			return true;
		}

		public static bool umvimv(string key, wxezca item)
		{
			wxezcb handler = umvimw(key);
			if (handler != null)
			{
				return handler.xujywf(item);
			}
			return false;
		}

		public static wxezcb umvimw(string key)
		{
			wxezcb handler;
			if (handlersByKey.ContainsKey(key))
			{
				handler = (wxezcb)handlersByKey[key];
			}
			else if (useFirstFallback)
			{
				// Hashtable returns null for an absent key, so a missing fallback gives null and
				// the callers return false.
				handler = (wxezcb)handlersByKey[wxfbbi.ohecxb("", 62306)];
			}
			else
			{
				handler = (wxezcb)handlersByKey[wxfbbi.ohecxb("", 63622)];
			}
			if (handler != null)
			{
				handler.ykkeyy(context);
			}
			return handler;
		}

		public static wxezch umvimx()
		{
			lock (handlersByKey)
			{
				if (instance == null)
				{
					instance = new wxezch();
					umvimu(wxfbbi.ohecxb("", 60751), new object[2]
					{
						wxfbbi.ohecxb("", 59936),
						string.Empty
					});
					umvimu(wxfbbi.ohecxb("", 58418), new object[2]
					{
						wxfbbi.ohecxb("", 61597),
						string.Empty
					});
				}
				return instance;
			}
		}

		public static wxezch umvimy(wxezbs newContext)
		{
			lock (handlersByKey)
			{
				// The context is replaced on every call, even when the instance already exists.
				umvina(newContext);
				if (instance == null)
				{
					instance = new wxezch();
					umvimu(wxfbbi.ohecxb("", 58873), new object[2]
					{
						wxfbbi.ohecxb("", 63653),
						string.Empty
					});
					umvimu(wxfbbi.ohecxb("", 58023), new object[2]
					{
						wxfbbi.ohecxb("", 63465),
						string.Empty
					});
				}
				return instance;
			}
		}

		public static bool umvimz(string key, wxezca item)
		{
			wxezcb handler = umvimw(key);
			if (handler != null)
			{
				return handler.xujywh(item);
			}
			return false;
		}

		public static void umvina(wxezbs newContext)
		{
			context = newContext;
		}
	}
}
