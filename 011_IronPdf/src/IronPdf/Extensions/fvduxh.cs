/*
 * Finds a converter for a type and asks it to produce an fvduwb from a string, with the converter
 * chosen once per type. cgtoeb checks the kaarcg cache first. On a miss it looks for an fvduud
 * attribute on the type, then tries kaarch, then fvduxt.aygrsv. Whatever it finds, even null, goes
 * to cgtoea.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed partial class fvduxh
    {
        /// <summary>
        /// Per-type converter cache; a key mapped to null reads the same as a missing key in
        /// GetCachedConverter, so IsCached tells them apart.
        /// </summary>
        private static Dictionary<Type, object> kaarcg;

        /// <summary>
        /// Default converters, used ahead of creating one through fvduxt.aygrsv.
        /// </summary>
        private static Dictionary<Type, fvduuc> kaarch;

		private static fvduuc GetCachedConverter(Type type)
		{
			if (kaarcg == null)
			{
				return null;
			}
			object converter;
			if (!kaarcg.TryGetValue(type, out converter))
			{
				return null;
			}
			return (fvduuc)converter;
		}

		private static bool IsCached(Type type)
		{
			if (kaarcg == null)
			{
				return false;
			}
			return kaarcg.ContainsKey(type);
		}

		private static fvduuc GetDefaultConverter(Type type)
		{
			if (kaarch == null)
			{
				return null;
			}
			fvduuc converter;
			if (!kaarch.TryGetValue(type, out converter))
			{
				return null;
			}
			return converter;
		}

		public static fvduwb cgtoeb(string bit, fvdutl biu, Type biv, object biw)
		{
			fvduuc converter = GetCachedConverter(biv);
			// A null converter whose type is already a key skips the attribute search.
			if (converter == null && !IsCached(biv))
			{
				fvduud attribute = (fvduud)fvduxt.aygrsx(biv, typeof(fvduud), false);
				if (attribute != null)
				{
					converter = GetDefaultConverter(biv);
					if (converter == null)
					{
						converter = (fvduuc)fvduxt.aygrsv(biv);
					}
				}
				// Runs even when no converter was found, passing null.
				cgtoea(biv, converter);
			}
			if (converter == null)
			{
				return null;
			}
			return converter.qqnhtd(bit, biv, biw);
		}

		internal static int cgtoec(int value)
		{
			if (value == -(-fvedlp.igfdbs(1859) - fvedlp.igfdbs(1860) + fvedlp.igfdbs(1861) ^ fvedlp.igfdbs(1862)))
			{
				return fvedlp.igfdbs(1866) - fvedlp.igfdbs(1867) + fvedlp.igfdbs(1868);
			}
			if (value == fvedlp.igfdbs(58) << fvedlp.igfdbs(3) >> fvedlp.igfdbs(1))
			{
				return -(fvedlp.igfdbs(1869) - fvedlp.igfdbs(1870) ^ fvedlp.igfdbs(1871));
			}
			// Offsets 0, 3 and 4 from the computed base pick their own results; any other value
			// falls through to the final return.
			switch (value - (fvedlp.igfdbs(1863) - fvedlp.igfdbs(1864) ^ fvedlp.igfdbs(1865)))
			{
			case 0:
				return fvedlp.igfdbs(1874) - fvedlp.igfdbs(1875) + fvedlp.igfdbs(1876) + fvedlp.igfdbs(1877);
			case 3:
				return -fvedlp.igfdbs(499) >> fvedlp.igfdbs(33);
			case 4:
				return fvedlp.igfdbs(1872) + fvedlp.igfdbs(1873);
			}
			return -(-(fvedlp.igfdbs(1878) - fvedlp.igfdbs(1879)) - fvedlp.igfdbs(1880));
		}
    }
}
