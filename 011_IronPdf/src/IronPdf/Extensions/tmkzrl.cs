/*
 * Keeps a process-wide registry that maps string keys to tmkzrf strategy objects and forwards item
 * calls (awkfnc, awkfng) to the strategy found for a key. awkfnb registers a key by building a
 * type name from args, loading that type and creating or reusing an instance. awkfnd resolves a
 * key, or one of two fixed fallback keys when the key is absent. One static tmkzqw context is
 * shared by all strategies and is pushed into each strategy when it is registered and again on
 * every lookup. awkfne and awkfnf lazily create the singleton and register two default keys while
 * holding a lock on strategiesByKey.
 */
using System;
using System.Collections;
using System.Threading;

namespace IronPdf.Extensions
{
	internal sealed class tmkzrl
	{
		public const string vpxhsx = "document";

		public const string vpxhsy = "null";

		/// <summary>
		/// Keyed by Type.Name, the simple name without namespace, so one instance is reused by
		/// every key that resolves to the same type, except for types configured per key.
		/// </summary>
		private static readonly Hashtable instancesByTypeName = new Hashtable(tmless.cilcdv(16), tmless.cilcdx(118));

		/// <summary>
		/// Holds each registered key's strategy, and also serves as the lock object for awkfne and
		/// awkfnf.
		/// </summary>
		private static readonly Hashtable strategiesByKey = new Hashtable(tmless.cilcdv(51), tmless.cilcdx(118));

		/// <summary>
		/// Fixed when the type is initialized; it selects which fixed key awkfnd falls back to.
		/// </summary>
		private static readonly bool useAlternateFallback = tmless.cilcdv(0) != 0;

		private static tmkzrl instance;

		/// <summary>
		/// Changing this through awkfnh affects strategies at their next awkfnd lookup, because the
		/// value is reassigned there.
		/// </summary>
		private static tmkzqw context;

		private tmkzrl()
		{
		}

		/// <summary>
		/// An already-registered key returns at once without reconfiguring it. A failed type load
		/// or instance creation returns before either table is changed.
		/// </summary>
		public static bool awkfnb(string key, object[] args)
		{
			if (strategiesByKey.ContainsKey(key))
			{
				return tmless.cilcdv(2) != 0;
			}
			string text = tmlesr.cilcds(486151) + ((string)args[tmless.cilcdv(0)]);
			// When the built name contains this marker, the key is mapped to the shared tmkzrm
			// instance and no type is loaded.
			if (text.IndexOf(tmlesr.cilcds(486184), (StringComparison)tmless.cilcdv(1)) >= tmless.cilcdv(0))
			{
				strategiesByKey[key] = tmkzrm.kmonpe();
				return tmless.cilcdv(2) != 0;
			}
			Type type = null;
			try
			{
				type = Type.GetType(text);
			}
			catch
			{
				return tmless.cilcdv(0) != 0;
			}
			if (type == null)
			{
				return tmless.cilcdv(0) != 0;
			}
			tmkzrf strategy;
			// tmkzrj and tmkzro always get a fresh instance, because they are configured with the
			// key.
			if (instancesByTypeName.ContainsKey(type.Name) && type != typeof(tmkzrj) && type != typeof(tmkzro))
			{
				strategy = (tmkzrf)instancesByTypeName[type.Name];
			}
			else
			{
				try
				{
					strategy = (tmkzrf)Activator.CreateInstance(type);
				}
				catch
				{
					return tmless.cilcdv(0) != 0;
				}
			}
			// The context is reassigned even on a reused instance, since it may have changed since
			// the instance was stored.
			strategy.xmigvk(context);
			if (type == typeof(tmkzrj))
			{
				((tmkzrj)strategy).itundr(key);
			}
			else if (type == typeof(tmkzro))
			{
				((tmkzro)strategy).nudlhu(key);
				((tmkzro)strategy).nudlih((string)args[tmless.cilcdv(2)]);
			}
			strategiesByKey[key] = strategy;
			// For tmkzrj or tmkzro this overwrites the by-name entry, but that entry is never read
			// for those types.
			instancesByTypeName[type.Name] = strategy;
			return tmless.cilcdv(2) != 0;
		}

		public static bool awkfnc(string key, tmkzre item)
		{
			tmkzrf strategy = awkfnd(key);
			if (strategy != null)
			{
				return strategy.nrtvib(item);
			}
			return tmless.cilcdv(0) != 0;
		}

		public static tmkzrf awkfnd(string key)
		{
			tmkzrf strategy;
			if (strategiesByKey.ContainsKey(key))
			{
				strategy = (tmkzrf)strategiesByKey[key];
			}
			else if (useAlternateFallback)
			{
				// If the fallback key was never registered, the Hashtable indexer yields null, and
				// awkfnc and awkfng then return their no-strategy result.
				strategy = (tmkzrf)strategiesByKey[tmlesr.cilcds(485595)];
			}
			else
			{
				strategy = (tmkzrf)strategiesByKey[tmlesr.cilcds(485568)];
			}
			if (strategy != null)
			{
				strategy.xmigvk(context);
			}
			return strategy;
		}

		public static tmkzrl awkfne()
		{
			Hashtable hashtable = strategiesByKey;
			bool lockTaken = tmless.cilcdv(0) != 0;
			try
			{
				Monitor.Enter(hashtable, ref lockTaken);
				if (instance == null)
				{
					// The two defaults are registered around the assignment of instance. awkfnb
					// never reads instance, so the order only matters for what callers see.
					object[] firstArgs = new object[tmless.cilcdv(4)];
					firstArgs[tmless.cilcdv(0)] = tmlesr.cilcds(485618);
					firstArgs[tmless.cilcdv(2)] = string.Empty;
					awkfnb(tmlesr.cilcds(485577), firstArgs);
					instance = new tmkzrl();
					object[] secondArgs = new object[tmless.cilcdv(4)];
					secondArgs[tmless.cilcdv(0)] = tmlesr.cilcds(485526);
					secondArgs[tmless.cilcdv(2)] = string.Empty;
					awkfnb(tmlesr.cilcds(485609), secondArgs);
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(hashtable);
				}
			}
			return instance;
		}

		public static tmkzrl awkfnf(tmkzqw newContext)
		{
			Hashtable hashtable = strategiesByKey;
			bool lockTaken = tmless.cilcdv(0) != 0;
			try
			{
				Monitor.Enter(hashtable, ref lockTaken);
				// Setting the context first means the default strategies registered below receive
				// newContext.
				awkfnh(newContext);
				if (instance == null)
				{
					object[] firstArgs = new object[tmless.cilcdv(4)];
					firstArgs[tmless.cilcdv(0)] = tmlesr.cilcds(485514);
					firstArgs[tmless.cilcdv(2)] = string.Empty;
					awkfnb(tmlesr.cilcds(485505), firstArgs);
					instance = new tmkzrl();
					object[] secondArgs = new object[tmless.cilcdv(4)];
					secondArgs[tmless.cilcdv(0)] = tmlesr.cilcds(485550);
					secondArgs[tmless.cilcdv(2)] = string.Empty;
					awkfnb(tmlesr.cilcds(485537), secondArgs);
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(hashtable);
				}
			}
			return instance;
		}

		public static bool awkfng(string key, tmkzre item)
		{
			tmkzrf strategy = awkfnd(key);
			if (strategy != null)
			{
				return strategy.nrtvid(item);
			}
			return tmless.cilcdv(0) != 0;
		}

		public static void awkfnh(tmkzqw newContext)
		{
			// Unlike awkfnf, this assignment is made without taking the lock.
			context = newContext;
		}
	}
}
