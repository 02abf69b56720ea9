/*
 * Reads a key into an esypsv with an esypwf reader bound to the given context. If an esypuz
 * service can be looked up from esyptv.rjsewu, the read goes through it: non-null results are
 * stored under a key derived from the input, and exceptions are recorded before being rethrown.
 * ktdmeo is a separate integer mapping that the reading path does not use.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class esypsk : esypws
	{
		public override esypsv vrqhym(string key, esyptb context, Type targetType, object argument)
		{
			esypwf reader = new esypwf();
			esypuz cache = (esypuz)esyptv.rjsewu.wanohq(typeof(esypuz));
			reader.whkgky = context;
			if (cache != null)
			{
				return ReadCached(reader, cache, key, targetType, argument);
			}
			reader.whkgkw = rucxdj;
			return reader.xxgbnn(key, targetType, argument);
		}

		private esypsv ReadCached(esypwf reader, esypuz cache, string key, Type targetType, object argument)
		{
			string cacheKey = cache.mqglir(key);
			// The cached path hands the reader rucxdj wrapped together with the cache key, where
			// the uncached path passes rucxdj alone.
			reader.whkgkw = new esypvp(rucxdj, cacheKey);
			try
			{
				esypsv result = reader.xxgbnn(key, targetType, argument);
				if (result != null)
				{
					cache.mqglis(cacheKey, result);
				}
				return result;
			}
			catch (Exception exception)
			{
				cache.mqglit(cacheKey, exception);
				// The bare throw rethrows with the original stack trace after the failure is
				// recorded.
				throw;
			}
		}

		public esypsk()
		{
		}

		internal static int ktdmeo(int value)
		{
			switch (value - (esyylg.vnctql(1332) ^ esyylg.vnctql(1333)))
			{
			case 0:
				return ~((esyylg.vnctql(1334) + esyylg.vnctql(1335)) >> esyylg.vnctql(5));
			case 7:
				return ((esyylg.vnctql(1336) + esyylg.vnctql(1337)) ^ esyylg.vnctql(1338)) + esyylg.vnctql(1339);
			case 5:
				return ~(-esyylg.vnctql(1340) - esyylg.vnctql(1341)) - esyylg.vnctql(1342);
			case 3:
				return (esyylg.vnctql(1343) + esyylg.vnctql(1344)) << esyylg.vnctql(2);
			case 4:
				return esyylg.vnctql(1345) + esyylg.vnctql(1346);
			default:
				return ((-esyylg.vnctql(1347) + esyylg.vnctql(1348)) ^ esyylg.vnctql(1349)) >> esyylg.vnctql(1);
			}
		}
	}
}
