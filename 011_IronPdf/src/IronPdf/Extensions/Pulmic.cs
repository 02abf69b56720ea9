using System;
using System.Collections;

namespace IronPdf.Extensions {
	internal sealed class InteractiveHandlerRegistry
	{
		public const string DocumentKey = "document";

		public const string NullKey = "null";

		private static readonly Hashtable HandlersByTypeName;

		private static readonly Hashtable HandlersByKey;

		private static readonly bool UseTextFallback;

		private static InteractiveHandlerRegistry instance;

		private static HandlerContext context;

		private InteractiveHandlerRegistry()
		{
		}

		/// <summary>
		/// Returns true at once for a key that is already registered, so a later call cannot
		/// replace its handler or arguments.
		/// </summary>
		public static bool Register(string key, object[] args)
		{
			if (HandlersByKey.ContainsKey(key))
			{
				return true;
			}
			// The registry's full type name is prefixed straight onto args[0] with no separator,
			// so args[0] must supply any separator itself. A null or empty args array throws here.
			string typeName = typeof(InteractiveHandlerRegistry).FullName + (string)args[0];
			// Any resolved name containing "Tx", in any case, maps to the shared permissive
			// handler. No type is looked up or cached, and no context is set.
			if (typeName.IndexOf("Tx", StringComparison.OrdinalIgnoreCase) >= 0)
			{
				HandlersByKey[key] = PermissiveHandler.GetInstance();
				return true;
			}
			Type type;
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
			InteractiveHandler handler;
			// Handlers are shared per type's short name, except for types configured per key below,
			// which get their own instance.
			if (HandlersByTypeName.ContainsKey(type.Name) && type != typeof(KeyedHandler) && type != typeof(NamedHandler))
			{
				handler = (InteractiveHandler)HandlersByTypeName[type.Name];
			}
			else
			{
				try
				{
					handler = (InteractiveHandler)Activator.CreateInstance(type);
				}
				catch
				{
					return false;
				}
			}
			handler.SetContext(context);
			if (type == typeof(KeyedHandler))
			{
				((KeyedHandler)handler).SetKey(key);
			}
			if (type == typeof(NamedHandler))
			{
				((NamedHandler)handler).SetKey(key);
				((NamedHandler)handler).SetArgument((string)args[1]);
			}
			HandlersByKey[key] = handler;
			HandlersByTypeName[type.Name] = handler;
			return true;
		}

		public static bool Handle(string key, HandlerRequest request)
		{
			InteractiveHandler handler = GetHandler(key);
			if (handler != null)
			{
				return handler.Handle(request);
			}
			return false;
		}

		public static InteractiveHandler GetHandler(string key)
		{
			InteractiveHandler handler;
			if (HandlersByKey.ContainsKey(key))
			{
				handler = (InteractiveHandler)HandlersByKey[key];
			}
			else if (UseTextFallback)
			{
				// The fallback entries must already be registered. Otherwise the cast yields null
				// and null is returned.
				handler = (InteractiveHandler)HandlersByKey["Interactive.TextUtils"];
			}
			else
			{
				handler = (InteractiveHandler)HandlersByKey["Interactive.HTMLUtils"];
			}
			// The handler gets the current shared context on every lookup, so a context set after
			// registration still reaches it.
			if (handler != null)
			{
				handler.SetContext(context);
			}
			return handler;
		}

		public static InteractiveHandlerRegistry GetInstance()
		{
			lock (HandlersByKey)
			{
				if (instance == null)
				{
					// The second identical call returns early because the key already exists.
					Register("Iron.Failed" + "Debug", new object[2]
					{
						"Debug",
						string.Empty
					});
					Register("Iron.Failed" + "Debug", new object[2]
					{
						"Debug",
						string.Empty
					});
					instance = new InteractiveHandlerRegistry();
				}
				return instance;
			}
		}

		public static InteractiveHandlerRegistry GetInstance(HandlerContext handlerContext)
		{
			lock (HandlersByKey)
			{
				// The context is replaced even when the instance already exists.
				SetContext(handlerContext);
				if (instance == null)
				{
					Register("Iron.Failed" + "Debug", new object[2]
					{
						"Debug",
						string.Empty
					});
					Register("Iron.Failed" + "Debug", new object[2]
					{
						"Debug",
						string.Empty
					});
					instance = new InteractiveHandlerRegistry();
				}
				return instance;
			}
		}

		public static bool Validate(string key, HandlerRequest request)
		{
			InteractiveHandler handler = GetHandler(key);
			if (handler != null)
			{
				return handler.Validate(request);
			}
			return false;
		}

		public static void SetContext(HandlerContext handlerContext)
		{
			context = handlerContext;
		}
	}
	internal sealed class PermissiveHandler : InteractiveHandler
	{
		private static readonly PermissiveHandler SharedInstance = new PermissiveHandler();

		private PermissiveHandler()
		{
		}

		private PermissiveHandler(HandlerContext handlerContext)
			: base((HandlerContext)null)
		{
		}

		public override bool IsAvailable()
		{
			return true;
		}

		public static PermissiveHandler GetInstance()
		{
			return SharedInstance;
		}

		public static string GetName()
		{
			return typeof(PermissiveHandler).Name;
		}

		public override int GetKind()
		{
			// Fixed kind value this handler reports.
			return 2;
		}

		public override bool AcceptsLevel(int level)
		{
			return true;
		}

		public override bool AcceptsInput()
		{
			return true;
		}

		public override bool AcceptsFeature(HandlerFeature feature)
		{
			return true;
		}

		public override bool AcceptsOutput()
		{
			return true;
		}

		public override bool AcceptsChanges()
		{
			return true;
		}

		public override void Reset()
		{
		}
	}
}
