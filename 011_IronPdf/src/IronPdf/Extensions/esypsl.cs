/*
 * Works like esypsk but uses an esypxs reader. The same optional esypuz lookup decides between a
 * direct read and one that stores non-null results and records exceptions before rethrowing them.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class esypsl : esypws
	{
		public override esypsv vrqhym(string key, esyptb context, Type targetType, object argument)
		{
			esypxs reader = new esypxs();
			esypuz cache = (esypuz)esyptv.rjsewu.wanohq(typeof(esypuz));
			reader.oduixs = context;
			if (cache != null)
			{
				return ReadCached(reader, cache, key, targetType, argument);
			}
			reader.oduixq = rucxdj;
			return reader.xgqtjl(key, targetType, argument);
		}

		private esypsv ReadCached(esypxs reader, esypuz cache, string key, Type targetType, object argument)
		{
			string cacheKey = cache.mqglir(key);
			// As in the esypsk version, the cache key travels with rucxdj to the reader.
			reader.oduixq = new esypvp(rucxdj, cacheKey);
			try
			{
				esypsv result = reader.xgqtjl(key, targetType, argument);
				if (result != null)
				{
					cache.mqglis(cacheKey, result);
				}
				return result;
			}
			catch (Exception exception)
			{
				cache.mqglit(cacheKey, exception);
				throw;
			}
		}

		public esypsl()
		{
		}
	}
}
