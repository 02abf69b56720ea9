/*
 * Caches one string per Type together with the UTC time it was stored, and guards both under a
 * single lock. An entry counts as fresh while its stored time plus the lsiiby span of cacheOptions
 * is still ahead of the current time. Reads return only fresh values, and writes replace only
 * entries that are not fresh. Object lookups go to dquprz.bfckwn first and then up the optional
 * parent chain.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace IronPdf.Extensions
{
	internal abstract class dqupow : dquprf, dqupry
	{
		/// <summary>
		/// Keyed by the same types as cachedTimes; both are written together under syncRoot.
		/// </summary>
		private Dictionary<Type, string> cachedValues;

		private Dictionary<Type, DateTime> cachedTimes;

		private dqupre cacheOptions;

		private object syncRoot;

		private dquprf parent;

		public abstract string wjrxqk
		{
			get;
		}

		public dquprf wjrxqi
		{
			get
			{
				return parent;
			}
			set
			{
				parent = value;
			}
		}

		public dqupre wjrxqj
		{
			get
			{
				return cacheOptions;
			}
			set
			{
				cacheOptions = value;
			}
		}

		public dqupow()
		{
			syncRoot = new object();
			cachedValues = new Dictionary<Type, string>();
			cachedTimes = new Dictionary<Type, DateTime>();
			cacheOptions = new dqupre();
		}

		/// <summary>
		/// Returns null both when nothing was stored for the type and when the stored entry has
		/// expired.
		/// </summary>
		public virtual string wvjufj(Type type)
		{
			if (type == null)
			{
				throw new ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(96337), dquyjj.rdaihh(1052)));
			}
			object obj = syncRoot;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(obj, ref lockTaken);
				if (fqnkbj(type) && cachedValues.TryGetValue(type, out var value))
				{
					return value;
				}
				return null;
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(obj);
				}
			}
		}

		/// <summary>
		/// Stores the value only if no fresh entry exists. With a 10-minute lifetime and a store at
		/// time T, a call at T+5 is ignored and a call at T+11 replaces the entry and resets its
		/// time.
		/// </summary>
		public virtual void wvjufk(Type type, string value)
		{
			if (type == null)
			{
				throw new ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(96322), dquyjj.rdaihh(1183)));
			}
			object obj = syncRoot;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(obj, ref lockTaken);
				if (!fqnkbj(type))
				{
					cachedValues[type] = value;
					cachedTimes[type] = DateTime.UtcNow;
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(obj);
				}
			}
		}

		/// <summary>
		/// Returns the first non-null result: the shared dquprz.bfckwn, then the parent, which may
		/// delegate further up. Without a parent it returns null.
		/// </summary>
		public virtual object wvjufl(Type type)
		{
			object result = dquprz.bfckwn.wvjufl(type);
			if (result != null)
			{
				return result;
			}
			dquprf parentProvider = wjrxqi;
			if (parentProvider != null)
			{
				return parentProvider.wvjufl(type);
			}
			return null;
		}

		/// <summary>
		/// Reads cachedTimes without taking the lock itself; both callers here already hold
		/// syncRoot. If no options, no lsiiby or no stored time exist, it returns false. So without
		/// a lifetime, reads always give null and writes always store.
		/// </summary>
		protected virtual bool fqnkbj(Type type)
		{
			dqupre options = wjrxqj;
			if (options != null && options.lsiiby.HasValue && cachedTimes.TryGetValue(type, out var value))
			{
				return value.Add(options.lsiiby.Value) > DateTime.UtcNow;
			}
			return false;
		}
	}
}
