/*
 * Keeps a per-Type string cache whose entries expire by time, with one lock guarding both
 * dictionaries. It also resolves lookups: ykbnpc asks ywneaw.nqudsl first and then falls back to
 * the ywneai held in ulsnqo. An entry counts as fresh only while the settings' tlwofh timeout is
 * set and the stored UTC time plus that timeout is still later than now.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal abstract class ywndwq : ywneai, ywneav
	{
		private Dictionary<Type, string> cachedValues;

		private Dictionary<Type, DateTime> cachedTimes;

		private ywneah settings;

		private readonly object syncRoot;

		private ywneai next;

		public abstract string ulsnqq { get; }

		public ywneai ulsnqo
		{
			get
			{
				return next;
			}
			set
			{
				next = value;
			}
		}

		public ywneah ulsnqp
		{
			get
			{
				return settings;
			}
			set
			{
				settings = value;
			}
		}

		public ywndwq()
		{
			syncRoot = new object();
			settings = new ywneah();
			cachedTimes = new Dictionary<Type, DateTime>();
			cachedValues = new Dictionary<Type, string>();
		}

		/// <summary>
		/// Returns the value only while it is fresh; a stale or missing entry yields null, even
		/// though the stale value stays in the dictionary.
		/// </summary>
		public virtual string uwqvgo(Type type)
		{
			if (type == null)
			{
				throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 59871), ywnjqh.llstbb(169)));
			}
			lock (syncRoot)
			{
				string value;
				if (fgnavr(type) && cachedValues.TryGetValue(type, out value))
				{
					return value;
				}
				return null;
			}
		}

		/// <summary>
		/// Writes only when the entry is missing or stale, so a fresh value is never overwritten
		/// and its timestamp is not renewed.
		/// </summary>
		public virtual void uwqvgp(Type type, string value)
		{
			if (type == null)
			{
				throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 59864), ywnjqh.llstbb(170)));
			}
			lock (syncRoot)
			{
				if (!fgnavr(type))
				{
					cachedValues[type] = value;
					cachedTimes[type] = DateTime.UtcNow;
				}
			}
		}

		/// <summary>
		/// A null result from ywneaw.nqudsl hands the request to the ulsnqo link; with no link set,
		/// the result is null.
		/// </summary>
		public virtual object ykbnpc(Type type)
		{
			object result = ywneaw.nqudsl.ykbnpc(type);
			if (result != null)
			{
				return result;
			}
			ywneai fallback = ulsnqo;
			if (fallback != null)
			{
				return fallback.ykbnpc(type);
			}
			return null;
		}

		/// <summary>
		/// With null settings or no timeout, nothing is fresh, so reads return null and writes
		/// always store. For example, an entry stored at 10:00 with a five-minute timeout is fresh
		/// at 10:04 but not at 10:05, because the comparison is strict.
		/// </summary>
		protected virtual bool fgnavr(Type type)
		{
			ywneah currentSettings = ulsnqp;
			if (currentSettings == null)
			{
				return false;
			}
			TimeSpan? timeout = currentSettings.tlwofh;
			if (!timeout.HasValue)
			{
				return false;
			}
			DateTime storedAt;
			if (!cachedTimes.TryGetValue(type, out storedAt))
			{
				return false;
			}
			timeout = currentSettings.tlwofh;
			return storedAt.Add(timeout.Value) > DateTime.UtcNow;
		}
	}
}
