/*
 * Maps string keys to lmbtfj handlers built by reflection from "IronPdf." plus a relative type
 * name, and passes Execute and Validate calls on to them. Register resolves the type, then either
 * reuses or creates the handler. It gives the handler the shared static context through xckutc and
 * stores it under both the key and the type name. GetHandler applies the current context again on
 * each lookup. GetInstance seeds the two native result keys once, under a lock on handlersByKey.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Threading;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Registry of handlers keyed by caller-chosen strings; handlers are also cached by type name
	/// so one instance serves every key that names the same type, except for types configured per key.
	/// </summary>
	internal sealed class HandlerRegistry
	{
		public const string DocumentKey = "document";

		public const string NullKey = "null";

		private const string DefaultsMarker = "DefaultsManager";

		private static readonly Hashtable handlersByTypeName;

		private static readonly Hashtable handlersByKey;

		private static readonly bool useReaderFallback;

		private static HandlerRegistry instance;

		private static lmbtfa context;

		private HandlerRegistry()
		{
		}

		/// <summary>
		/// An existing key returns true unchanged, so a later call with other args never replaces
		/// the first handler. args[0] is the type name relative to IronPdf, and args[1] is read
		/// only for lmbtfs.
		/// </summary>
		public static bool Register(string key, params object[] args)
		{
			if (handlersByKey.ContainsKey(key))
			{
				return true;
			}
			// Example: "Native.Chrome.LinuxNativeResultWriter" becomes
			// "IronPdf.Native.Chrome.LinuxNativeResultWriter", the name passed to Type.GetType.
			string text = "IronPdf." + (string)args[0];
			// Ordinal substring test. A matching name maps to the shared DefaultsHandler with no
			// reflection and no type-name caching.
			if (text.IndexOf(DefaultsMarker, StringComparison.Ordinal) >= 0)
			{
				handlersByKey[key] = DefaultsHandler.GetInstance();
				return true;
			}
			Type type;
			try
			{
				// A thrown exception and a null result both return false, leaving the key
				// unregistered.
				type = Type.GetType(text);
			}
			catch (Exception)
			{
				return false;
			}
			if (!(type != (Type)null))
			{
				return false;
			}
			lmbtfj handler = null;
			// Types configured per key below get their own instance; others reuse the cached
			// handler.
			if (handlersByTypeName.ContainsKey(((MemberInfo)type).Name) && type != typeof(lmbtfn) && type != typeof(lmbtfs))
			{
				handler = (lmbtfj)handlersByTypeName[((MemberInfo)type).Name];
			}
			else
			{
				try
				{
					// Needs a public parameterless constructor. Failure returns false before
					// anything is stored.
					handler = (lmbtfj)Activator.CreateInstance(type);
				}
				catch (Exception)
				{
					return false;
				}
			}
			// Runs before the key-specific setup and before storing, so a reused cached handler
			// also gets the current context.
			handler.xckutc(context);
			if (type == typeof(lmbtfn))
			{
				((lmbtfn)(object)handler).leucfk(key);
			}
			if (type == typeof(lmbtfs))
			{
				((lmbtfs)(object)handler).ssvrer(key);
				((lmbtfs)(object)handler).ssvres((string)args[1]);
			}
			handlersByKey[key] = handler;
			// Overwrites the type-name cache. For lmbtfn or lmbtfs the latest registration wins
			// there, while earlier keys keep their own instances.
			handlersByTypeName[((MemberInfo)type).Name] = handler;
			return true;
		}

		public static bool Execute(string key, lmbtfi a)
		{
			lmbtfj handler = GetHandler(key);
			// A key that resolves to no handler yields false instead of throwing.
			return handler != null && handler.cauubh(a);
		}

		public static lmbtfj GetHandler(string key)
		{
			lmbtfj handler;
			// Unknown keys fall back to a handler registered by GetInstance; before that call the
			// fallback lookup yields null, which is returned to the caller.
			if (handlersByKey.ContainsKey(key))
			{
				handler = (lmbtfj)handlersByKey[key];
			}
			else if (useReaderFallback)
			{
				handler = (lmbtfj)handlersByKey["IronPdf.Native.Chrome.LinuxNativeResultReader"];
			}
			else
			{
				handler = (lmbtfj)handlersByKey["IronPdf.Native.Chrome.LinuxNativeResultWriter"];
			}
			if (handler != null)
			{
				// Applied on each lookup, so a context set after registration still reaches the
				// handler.
				handler.xckutc(context);
			}
			return handler;
		}

		public static HandlerRegistry GetInstance()
		{
			Hashtable obj = handlersByKey;
			bool lockTaken = false;
			try
			{
				// Locking handlersByKey serializes the first-time seeding. The Register calls
				// inside take no lock of their own.
				Monitor.Enter((object)obj, ref lockTaken);
				if (instance == null)
				{
					string lmm = "IronPdf.Native.Chrome.LinuxNativeResultReader";
					object[] lml = new object[2] { "Native.Chrome.LinuxNativeResultWriter", string.Empty };
					Register(lmm, lml);
					string lmm2 = "IronPdf.Native.Chrome.LinuxNativeResultWriter";
					object[] lml2 = new object[2] { "Native.Chrome.LinuxNativeResultWriter", string.Empty };
					Register(lmm2, lml2);
					// instance is assigned only after both keys are seeded, so seeding happens on
					// the first call alone.
					instance = new HandlerRegistry();
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(obj);
				}
			}
			return instance;
		}

		public static HandlerRegistry GetInstance(lmbtfa newContext)
		{
			Hashtable obj = handlersByKey;
			bool lockTaken = false;
			try
			{
				Monitor.Enter((object)obj, ref lockTaken);
				// The context is replaced on every call, even after initialization. It is set
				// before seeding so the seeded handlers receive it.
				SetContext(newContext);
				if (instance == null)
				{
					string lmm = "IronPdf.Native.Chrome.LinuxNativeResultReader";
					object[] lml = new object[2] { "Native.Chrome.LinuxNativeResultWriter", string.Empty };
					Register(lmm, lml);
					string lmm2 = "IronPdf.Native.Chrome.LinuxNativeResultWriter";
					object[] lml2 = new object[2] { "Native.Chrome.LinuxNativeResultWriter", string.Empty };
					Register(lmm2, lml2);
					instance = new HandlerRegistry();
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(obj);
				}
			}
			return instance;
		}

		public static bool Validate(string key, lmbtfi a)
		{
			lmbtfj handler = GetHandler(key);
			return handler != null && handler.cauubi(a);
		}

		public static void SetContext(lmbtfa newContext)
		{
			context = newContext;
		}

		static HandlerRegistry()
		{
			// A load factor of 1 lets each table fill to its capacity before it grows.
			handlersByTypeName = new Hashtable(13, 1f);
			useReaderFallback = false;
			handlersByKey = new Hashtable(56, 1f);
		}
	}
}
