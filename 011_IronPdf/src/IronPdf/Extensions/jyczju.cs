namespace IronPdf.Extensions {
	using System;
	using System.Threading;
	/// <summary>
	/// Static registry mapping string keys to shared handlers, one handler object per type name
	/// (types configured per key get one per key),
	/// all sharing a single static context.
	/// </summary>
	internal sealed class jyczju 
	{
		public const string pgobso = "document";
		public const string pgobsp = "null";
		private static readonly System.Collections.Hashtable handlersByTypeName;
		private static readonly System.Collections.Hashtable handlersByKey;
		private static readonly Boolean useDocumentFallback;
		private static jyczju instance;
		private static jyczjf context;
		private jyczju() {
		}
		/// <summary>
		/// Registers a handler for key; args[0] is appended to the namespace prefix to form the
		/// type name. Returns false only when that type cannot be resolved or constructed.
		/// </summary>
		public static Boolean benivi(String key, Object[] args) {
			if (handlersByKey.ContainsKey(key)) {
				return true;
			}
			String text = "System.Windows.Forms" + (String) args[0];
			// Any type name containing "Component" is never resolved and maps to the shared
			// do-nothing handler instead.
			if (text.IndexOf("Component", StringComparison.Ordinal) < 0) {
				Type type = null;
				try {
					type = Type.GetType(text);
				} catch {
					return false;
				}
				if (type == null) {
					return false;
				}
				jyczjo item = null;
				// A type already registered reuses its existing handler, except for types configured
				// per key below, which get their own instance.
				if (handlersByTypeName.ContainsKey(type.Name) && type != typeof(jyczjs) && type != typeof(jyczjx)) {
					item = (jyczjo) handlersByTypeName[type.Name];
				} else {
					try {
						item = (jyczjo) Activator.CreateInstance(type);
					} catch {
						return false;
					}
				}
				// The current context is pushed on every registration, since the cached handler
				// may hold a stale one.
				item.ybdjex(context);
				if (type == typeof(jyczjs)) {
					((jyczjs) item).vehjhw(key);
				}
				if (type == typeof(jyczjx)) {
					((jyczjx) item).oamybz(key);
					((jyczjx) item).oamyca((String) args[1]);
				}
				handlersByKey[key] = item;
				handlersByTypeName[type.Name] = item;
				return true;
			}
			// Reached only for names containing "Component"; this path always reports success.
			handlersByKey[key] = jyczjv.bumqgl();
			return true;
		}
		public static Boolean benivi(String key, jyczjn request) {
			jyczjo handler = benivi(key);
			if (handler != null) {
				return handler.juuter(request);
			}
			return false;
		}
		/// <summary>
		/// Unknown keys fall back to the "document" or "null" entry; if that entry is absent the
		/// cast yields null and null is returned.
		/// </summary>
		public static jyczjo benivi(String key) {
			jyczjo handler;
			if (handlersByKey.ContainsKey(key)) {
				handler = (jyczjo) handlersByKey[key];
			} else if (useDocumentFallback) {
				handler = (jyczjo) handlersByKey["document"];
			} else {
				handler = (jyczjo) handlersByKey["null"];
			}
			if (handler != null) {
				handler.ybdjex(context);
			}
			return handler;
		}
		public static jyczju benivi() {
			System.Collections.Hashtable syncRoot;
			// The key table doubles as the lock object for one-time initialisation.
			Monitor.Enter(syncRoot = handlersByKey);
			try {
				if (instance == null) {
					benivi(typeof(jyczjv).FullName, new Object[2]
					{
						"remotinghost",
						String.Empty
					});
					instance = new jyczju();
					benivi("3beppth33", new Object[2]
					{
						"wrappinghost",
						String.Empty
					});
				}
				return instance;
			} finally {
				Monitor.Exit(syncRoot);
			}
		}
		public static jyczju benivi(jyczjf newContext) {
			System.Collections.Hashtable syncRoot;
			Monitor.Enter(syncRoot = handlersByKey);
			try {
				// The context is replaced even when the instance already exists.
				avix(newContext);
				if (instance == null) {
					benivi("3appth33", new Object[2]
					{
						"remotinghost",
						String.Empty
					});
					instance = new jyczju();
					benivi("3beppth33", new Object[2]
					{
						"wrappinghost",
						String.Empty
					});
				}
				return instance;
			} finally {
				Monitor.Exit(syncRoot);
			}
		}
		public static Boolean benivj(String key, jyczjn request) {
			jyczjo handler = benivi(key);
			if (handler != null) {
				return handler.juutes(request);
			}
			return false;
		}
		public static void avix(jyczjf newContext) {
			context = newContext;
		}
	}
}
