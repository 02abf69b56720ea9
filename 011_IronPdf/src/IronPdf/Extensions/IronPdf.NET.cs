/*
 * Maps string keys to kbliku extension objects that are created by reflection from type names in
 * the IronPdf.Extensions namespace, and caches each instance by type name so that later keys can
 * reuse it. Apply and Revert resolve a key through Get and pass a kblikt target to the extension's
 * kxhxug or kxhxuh. The static context is pushed into an extension through mxukuv both when it is
 * registered and on every Get, so SetContext affects extensions that are already registered.
 * GetInstance seeds two entries under a lock the first time it is called. NullExtension is a
 * shared placeholder whose overrides only return fixed values.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed class ExtensionRegistry
	{
		private ExtensionRegistry()
		{
		}

		public static bool Register(string key, object[] args)
		{
			bool flag = ExtensionRegistry.extensionsByKey.ContainsKey(key);
			if (flag)
			{
				return kbljmm.ohbdnm(1) != 0;
			}
			// The type name is built from the first argument, and args[1] is read only for kblild.
			string text = "IronPdf.Extensions." + (string)args[kbljmm.ohbdnm(0)];
			// When this check on the Process substring passes, the key is bound to the
			// NullExtension singleton, and the name is never passed to Type.GetType or Activator.
			bool blocked = text.IndexOf("System.Diagnostics.Process", StringComparison.InvariantCulture) >= kbljmm.ohbdnm(0);
			if (blocked)
			{
				ExtensionRegistry.extensionsByKey[key] = NullExtension.GetInstance();
				return kbljmm.ohbdnm(1) != 0;
			}
			Type type = null;
			try
			{
				type = Type.GetType(text);
			}
			catch
			{
				return kbljmm.ohbdnm(0) != 0;
			}
			if (type == null)
			{
				return kbljmm.ohbdnm(0) != 0;
			}
			kbliku extension = null;
			// A cached instance is reused across keys, except for kbliky and kblild, which are
			// configured with their own key and so always get a fresh instance.
			bool flag2 = ExtensionRegistry.extensionsByTypeName.ContainsKey(type.Name) && type != typeof(kbliky) && type != typeof(kblild);
			if (flag2)
			{
				extension = (kbliku)ExtensionRegistry.extensionsByTypeName[type.Name];
			}
			else
			{
				try
				{
					extension = (kbliku)Activator.CreateInstance(type);
				}
				catch
				{
					return kbljmm.ohbdnm(0) != 0;
				}
			}
			// The context is attached before the per-key setup calls below.
			extension.mxukuv(ExtensionRegistry.context);
			if (type == typeof(kbliky))
			{
				((kbliky)extension).geswbe(key);
			}
			if (type == typeof(kblild))
			{
				((kblild)extension).jfwqmk(key);
				((kblild)extension).jfwqml((string)args[kbljmm.ohbdnm(1)]);
			}
			ExtensionRegistry.extensionsByKey[key] = extension;
			// The latest instance replaces any earlier cache entry for this type name, so a later
			// key that uses the same type shares it.
			ExtensionRegistry.extensionsByTypeName[type.Name] = extension;
			return kbljmm.ohbdnm(1) != 0;
		}

		public static bool Apply(string key, kblikt target)
		{
			kbliku extension = ExtensionRegistry.Get(key);
			bool flag = extension != null;
			if (flag)
			{
				return extension.kxhxug(target);
			}
			return kbljmm.ohbdnm(0) != 0;
		}

		/// <summary>
		/// An unknown key resolves to the "null" entry or the "document" entry, depending on
		/// useNullFallback. If that entry is also absent, the Hashtable indexer yields null, and
		/// Apply and Revert take their fallback return.
		/// </summary>
		public static kbliku Get(string key)
		{
			bool flag = ExtensionRegistry.extensionsByKey.ContainsKey(key);
			kbliku extension;
			if (flag)
			{
				extension = (kbliku)ExtensionRegistry.extensionsByKey[key];
			}
			else
			{
				bool fallback = ExtensionRegistry.useNullFallback;
				if (fallback)
				{
					extension = (kbliku)ExtensionRegistry.extensionsByKey["null"];
				}
				else
				{
					extension = (kbliku)ExtensionRegistry.extensionsByKey["document"];
				}
			}
			if (extension != null)
			{
				// The context is set again on every lookup, so a cached extension always carries
				// the current context.
				extension.mxukuv(ExtensionRegistry.context);
			}
			return extension;
		}

		public static ExtensionRegistry GetInstance()
		{
			// The key table doubles as the lock object, so only one caller can create the instance
			// and seed its two entries.
			lock (ExtensionRegistry.extensionsByKey)
			{
				if (ExtensionRegistry.instance == null)
				{
					ExtensionRegistry.instance = new ExtensionRegistry();
					object[] array = new object[kbljmm.ohbdnm(5)];
					array[kbljmm.ohbdnm(0)] = "IronPdf.Extensions.NullXDocument";
					array[kbljmm.ohbdnm(1)] = string.Empty;
					ExtensionRegistry.Register("ELgEEQ==", array);
					object[] array2 = new object[kbljmm.ohbdnm(5)];
					array2[kbljmm.ohbdnm(0)] = "IronPdf.Extensions.NullXmlDocument";
					array2[kbljmm.ohbdnm(1)] = string.Empty;
					ExtensionRegistry.Register("ELwNCQkU", array2);
				}
				return ExtensionRegistry.instance;
			}
		}

		public static ExtensionRegistry GetInstance(kblikl newContext)
		{
			lock (ExtensionRegistry.extensionsByKey)
			{
				// The context is replaced on every call, even when the instance already exists,
				// while the seeding happens only once.
				ExtensionRegistry.SetContext(newContext);
				if (ExtensionRegistry.instance == null)
				{
					ExtensionRegistry.instance = new ExtensionRegistry();
					object[] array = new object[kbljmm.ohbdnm(5)];
					array[kbljmm.ohbdnm(0)] = "IronPdf.Extensions.NullXmlDocument";
					array[kbljmm.ohbdnm(1)] = string.Empty;
					ExtensionRegistry.Register("ELyICR4=", array);
					object[] array2 = new object[kbljmm.ohbdnm(5)];
					array2[kbljmm.ohbdnm(0)] = "IronPdf.Extensions.NullXDocument";
					array2[kbljmm.ohbdnm(1)] = string.Empty;
					ExtensionRegistry.Register("ELQUCQ==", array2);
				}
				return ExtensionRegistry.instance;
			}
		}

		public static bool Revert(string key, kblikt target)
		{
			kbliku extension = ExtensionRegistry.Get(key);
			bool flag = extension != null;
			if (flag)
			{
				return extension.kxhxuh(target);
			}
			return kbljmm.ohbdnm(0) != 0;
		}

		public static void SetContext(kblikl newContext)
		{
			ExtensionRegistry.context = newContext;
		}

		static ExtensionRegistry()
		{
			ExtensionRegistry.useNullFallback = (kbljmm.ohbdnm(0) != 0);
			// The capacity and load factor of the table both come from kbljmm.
			ExtensionRegistry.extensionsByKey = new Hashtable(kbljmm.ohbdnm(58), kbljmm.zlr(117));
		}

		public const string DocumentKey = "document";

		public const string NullKey = "null";

		private static readonly Hashtable extensionsByTypeName = new Hashtable(kbljmm.ohbdnm(16), kbljmm.zlr(117));

		private static readonly Hashtable extensionsByKey;

		private static readonly bool useNullFallback;

		private static ExtensionRegistry instance;

		private static kblikl context;
	}

	/// <summary>
	/// A placeholder extension: the method bodies hold no state and do no work, and each one
	/// returns a fixed kbljmm value.
	/// </summary>
	internal sealed class NullExtension : kbliku
	{
		private NullExtension()
		{
		}

		private NullExtension(kblikl context) : base((kblikl)null)
		{
		}

		public override bool mxukup()
		{
			return kbljmm.ohbdnm(1) != 0;
		}

		public static NullExtension GetInstance()
		{
			return NullExtension.instance;
		}

		public static string GetTypeName()
		{
			return typeof(NullExtension).Name;
		}

		public override int kxhxug()
		{
			return kbljmm.ohbdnm(5);
		}

		public override bool mxukuq(int value)
		{
			return kbljmm.ohbdnm(1) != 0;
		}

		public override bool mxukur()
		{
			return kbljmm.ohbdnm(1) != 0;
		}

		public override bool mxukus(kblilf value)
		{
			return kbljmm.ohbdnm(1) != 0;
		}

		public override bool mxukut()
		{
			return kbljmm.ohbdnm(1) != 0;
		}

		public override bool mxukuu()
		{
			return kbljmm.ohbdnm(1) != 0;
		}

		public override void mxukuw()
		{
		}

		/// <summary>
		/// Created eagerly with the private constructor and handed out by GetInstance, so every
		/// blocked key shares this one object.
		/// </summary>
		private static readonly NullExtension instance = new NullExtension();
	}
}
