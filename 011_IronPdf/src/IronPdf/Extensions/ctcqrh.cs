/*
 * Keeps a process-wide registry of ctcqrb handlers keyed by string, built by resolving a type name
 * through reflection and caching each created handler by its short type name. Registration through
 * cnurbn(key, args) applies the current ctcqqs settings, gives ctcqrf and ctcqrk per-key setup,
 * and records the handler under both the key and its type name. Lookups reapply the latest
 * settings and fall back to a default key. The two initializer overloads register two built-in
 * handlers once, under a lock on handlersByKey.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions {
	internal sealed class ctcqrh {
		public const string spilki = "document";
		public const string spilkj = "null";

		/// <summary>
		/// Lets keys whose handler types share the same short Name share one handler instance.
		/// </summary>
		private static readonly Hashtable handlersByTypeName;
		private static readonly Hashtable handlersByKey;
		private static readonly bool useAlternateDefault;
		private static ctcqrh instance;
		private static ctcqqs currentSettings;

		private ctcqrh() {
		}

		public static bool cnurbn(string key, object[] args) {
			// An existing key is kept as it is, and args is not read.
			if (handlersByKey.ContainsKey(key)) return ctcrst.rxbajm(1) != 0;

			var typeName = ctcrsw.rxbajm("", 62878) + (string) args[ctcrst.rxbajm(0)];

			// A type name containing this marker skips reflection and maps the key to the shared
			// ctcqri instance.
			if (typeName.IndexOf(ctcrsw.rxbajm("", 60795), StringComparison.InvariantCulture) >= ctcrst.rxbajm(0)) {
				handlersByKey[key] = ctcqri.ydn();

				return ctcrst.rxbajm(1) != 0;
			}

			Type type = null;

			try {
				type = Type.GetType(typeName);
			} catch {
				return ctcrst.rxbajm(0) != 0;
			}

			if (type == null) return ctcrst.rxbajm(0) != 0;

			ctcqrb handler = null;

			// ctcqrf and ctcqrk are never taken from the cache, because each receives key-specific
			// setup below.
			if (handlersByTypeName.ContainsKey(type.Name) && type != typeof(ctcqrf) && type != typeof(ctcqrk)) {
				handler = (ctcqrb) handlersByTypeName[type.Name];
			} else {
				try {
					// The cast is inside the try, so a type that cannot be created or is not a
					// ctcqrb gives the failure result.
					handler = (ctcqrb) Activator.CreateInstance(type);
				} catch {
					return ctcrst.rxbajm(0) != 0;
				}
			}

			handler.xvvfvo(currentSettings);
			if (type == typeof(ctcqrf)) ((ctcqrf) (object) handler).xvvfvi(key);
			if (type == typeof(ctcqrk)) {
				((ctcqrk) (object) handler).woperf(key);
				((ctcqrk) (object) handler).woperg((string) args[ctcrst.rxbajm(1)]);
			}

			handlersByKey[key] = handler;
			handlersByTypeName[type.Name] = handler;
			return ctcrst.rxbajm(1) != 0;
		}

		public static bool cnurbn(string key, ctcqra context) {
			var handler = cnurbn(key);

			if (handler != null) return handler.skptqj(context);
			return ctcrst.rxbajm(0) != 0;
		}

		public static ctcqrb cnurbn(string key) {
			ctcqrb handler;

			if (handlersByKey.ContainsKey(key)) {
				handler = (ctcqrb) handlersByKey[key];
			} else if (useAlternateDefault) {
				// A missing key reads a default entry instead. Hashtable returns null when that
				// entry is absent too, so callers must handle null.
				handler = (ctcqrb) handlersByKey[ctcrsw.rxbajm("", 58957)];
			} else {
				handler = (ctcqrb) handlersByKey[ctcrsw.rxbajm("", 59903)];
			}

			if (handler != null) {
				// Settings are reapplied on every lookup, so a handler picks up values set through
				// ydm after it was registered.
				handler.xvvfvo(currentSettings);
			}

			return handler;
		}

		public static ctcqrh cnurbn() {
			lock (handlersByKey) {
				if (instance == null) {
					instance = new ctcqrh();

					string firstKey = ctcrsw.rxbajm("", 61419);
					var firstArgs = new object[ctcrst.rxbajm(5)];

					firstArgs[ctcrst.rxbajm(0)] = ctcrsw.rxbajm("", 58363);
					firstArgs[ctcrst.rxbajm(1)] = string.Empty;
					cnurbn(firstKey, firstArgs);

					string secondKey = ctcrsw.rxbajm("", 60189);
					var secondArgs = new object[ctcrst.rxbajm(5)];

					secondArgs[ctcrst.rxbajm(0)] = ctcrsw.rxbajm("", 62166);
					secondArgs[ctcrst.rxbajm(1)] = string.Empty;
					cnurbn(secondKey, secondArgs);
				}

				return instance;
			}
		}

		public static ctcqrh cnurbn(ctcqqs settings) {
			lock (handlersByKey) {
				// Settings are stored first so the initial registrations below already receive
				// them. Later calls only replace the settings.
				ydm(settings);

				if (instance == null) {
					instance = new ctcqrh();

					string firstKey = ctcrsw.rxbajm("", 61524);
					var firstArgs = new object[ctcrst.rxbajm(5)];

					firstArgs[ctcrst.rxbajm(0)] = ctcrsw.rxbajm("", 63483);
					firstArgs[ctcrst.rxbajm(1)] = string.Empty;
					cnurbn(firstKey, firstArgs);

					string secondKey = ctcrsw.rxbajm("", 61502);
					var secondArgs = new object[ctcrst.rxbajm(5)];

					secondArgs[ctcrst.rxbajm(0)] = ctcrsw.rxbajm("", 58867);
					secondArgs[ctcrst.rxbajm(1)] = string.Empty;
					cnurbn(secondKey, secondArgs);
				}

				return instance;
			}
		}

		public static bool cnurbo(string key, ctcqra context) {
			var handler = cnurbn(key);

			if (handler != null) return handler.skptqk(context);
			return ctcrst.rxbajm(0) != 0;
		}

		public static void ydm(ctcqqs settings) {
			currentSettings = settings;
		}

		static ctcqrh() {
			handlersByTypeName = new Hashtable(ctcrst.rxbajm(16), ctcrst.yyc(117));
			handlersByKey = new Hashtable(ctcrst.rxbajm(58), ctcrst.yyc(117));
			useAlternateDefault = ctcrst.rxbajm(0) != 0;
		}
	}
}
