/*
 * Keeps a process-wide cache of font objects, keyed by strings that xmuywn builds from a name and
 * options, from byte data or from a descriptor. Each public method derives its key and then,
 * between paired xmuzcq.afrbdh and afrbdj calls with the second in finally, returns the cached
 * entry or creates and stores a new one. svqbsk routes through svqbsm, so one request may store
 * the same entry under two keys.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class xmuywc
	{
		private xmuywc()
		{
			this.cache = new Dictionary<string, xmuywn>();
		}

		public static xmuywn svqbsk(string name, xmuyyk options)
		{
			if (string.IsNullOrEmpty(name)) {
				throw new ArgumentNullException(xmuzql.dmgoay("", 59789));
			}
			string key = xmuywn.idsiiq(name, options);
			try {
				xmuzcq.afrbdh();
				xmuywn entry;
				if (!xmuywc.Instance.cache.TryGetValue(key, out entry)) {
					entry = xmuywc.svqbsm(new xmuyzu(name, xmuzqi.dmgoar(17), options));
					// svqbsm has already stored the entry under the descriptor's key; when that
					// key equals this one, a second Add would throw, hence the check.
					if (!xmuywc.Instance.cache.ContainsKey(key)) {
						xmuywc.Instance.cache.Add(key, entry);
					}
				}
				return entry;
			}
			finally {
				xmuzcq.afrbdj();
			}
		}

		public static xmuywn svqbsl(string name, byte[] data)
		{
			string key = xmuywn.idsiip(name);
			try {
				xmuzcq.afrbdh();
				xmuywn entry;
				if (!xmuywc.Instance.cache.TryGetValue(key, out entry)) {
					entry = xmuywc.CreateFromData(key, name, data);
					xmuywc.Instance.cache.Add(key, entry);
				}
				return entry;
			}
			finally {
				xmuzcq.afrbdj();
			}
		}

		public static xmuywn svqbsm(xmuyzu descriptor)
		{
			if (descriptor == null) {
				throw new ArgumentNullException(xmuzql.dmgoay("", 57886));
			}
			string key = xmuywn.idsiio(descriptor);
			try {
				xmuzcq.afrbdh();
				xmuywn entry;
				if (!xmuywc.Instance.cache.TryGetValue(key, out entry)) {
					entry = new xmuyws(key, descriptor);
					xmuywc.Instance.cache.Add(key, entry);
				}
				return entry;
			}
			finally {
				xmuzcq.afrbdj();
			}
		}

		private static xmuyws CreateFromData(string key, string name, byte[] data)
		{
			return new xmuyws(key, name, data);
		}

		private static xmuywc Instance
		{
			get
			{
				// The field is checked again after afrbdh, so an instance created meanwhile is not
				// replaced; it is volatile so the outer unguarded read sees the published object.
				if (xmuywc.instance == null) {
					try {
						xmuzcq.afrbdh();
						if (xmuywc.instance == null) {
							xmuywc.instance = new xmuywc();
						}
					}
					finally {
						xmuzcq.afrbdj();
					}
				}
				return xmuywc.instance;
			}
		}

		private static volatile xmuywc instance;

		private readonly Dictionary<string, xmuywn> cache;
	}
}
