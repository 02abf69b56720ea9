/*
 * Keeps one lazily created, process-wide cache of lmbuqu objects, keyed by strings from
 * lmbuqu.mvbjou, and returns the cached object when a key repeats. Each lookup and insert runs
 * between paired lmbuqg.wjidbt and wjidbv calls, with wjidbv in a finally block.
 */
#pragma warning disable 1591

namespace IronPdf.Extensions
{
	using System;
	using System.Collections.Generic;

	internal sealed class lmbuqj
	{
		private static volatile lmbuqj instance;

		private readonly Dictionary<string, lmbuqu> cache;

		private static lmbuqj Instance
		{
			get
			{
				// The null check runs both before and after wjidbt, so once the instance exists
				// the getter skips wjidbt.
				if (instance == null)
				{
					try
					{
						lmbuqg.wjidbt();

						if (instance == null)
						{
							instance = new lmbuqj();
						}
					}
					finally
					{
						lmbuqg.wjidbv();
					}
				}

				return instance;
			}
		}

		private lmbuqj()
		{
			cache = new Dictionary<string, lmbuqu>();
		}

		public static lmbuqu pvwgjv(string name, lmbusk options)
		{
			if (string.IsNullOrEmpty(name))
			{
				throw new ArgumentNullException(lmbyha.ykscjw(394608));
			}

			string key = lmbuqu.mvbjou(name, options);

			try
			{
				lmbuqg.wjidbt();
				lmbuqu cached;

				if (Instance.cache.TryGetValue(key, out cached))
				{
					return cached;
				}

				// The descriptor overload caches the result under its own key and calls
				// wjidbt/wjidbv again inside this pair, so the pairing must allow nesting.
				lmbuqu created = pvwgjv(new lmbutv(name, lmbyhb.ayca(82), options));

				// Guards the Add because the inner call may already have stored the object under
				// this same key.
				if (!Instance.cache.ContainsKey(key))
				{
					Instance.cache.Add(key, created);
				}

				return created;
			}
			finally
			{
				lmbuqg.wjidbv();
			}
		}

		public static lmbuqu pvwgjv(string name, byte[] data)
		{
			string key = lmbuqu.mvbjou(name);

			try
			{
				lmbuqg.wjidbt();
                lmbuqu cached;

				if (!Instance.cache.TryGetValue(key, out cached))
				{
					cached = CreateFontface(key, name, data);
					Instance.cache.Add(key, cached);
				}

				return cached;
			}
			finally
			{
				lmbuqg.wjidbv();
			}
		}

		public static lmbuqu pvwgjv(lmbutv descriptor)
		{
			if (descriptor == null)
			{
				throw new ArgumentNullException(lmbyha.ykscjw(394561));
			}

			string key = lmbuqu.mvbjou(descriptor);

			try
			{
				lmbuqg.wjidbt();
				lmbuqu cached;

				if (!Instance.cache.TryGetValue(key, out cached))
				{
					cached = new lmbuqz(key, descriptor);
					Instance.cache.Add(key, cached);
				}

				return cached;
			}
			finally
			{
				lmbuqg.wjidbv();
			}
		}

		private static lmbuqz CreateFontface(string key, string name, byte[] data)
		{
			return new lmbuqz(key, name, data);
		}
	}
}
