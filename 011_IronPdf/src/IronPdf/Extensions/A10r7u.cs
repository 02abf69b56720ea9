/*
 * Lazily gathers images page by page from a document, and offers runtime type tests over values,
 * including unwrapping values nested inside wrapper values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace IronPdf.Extensions
{
	internal static class DocumentImageExtensions
	{
		public static IEnumerable<Image> GetImages(this lvmubt document)
		{
			// Because GetImages is an iterator, this check runs on the first MoveNext, not when
			// GetImages is called.
			if (document == null)
			{
				throw new ArgumentNullException(lvmxri.dykfqh(40610), lvmxri.dykfqh(40629));
			}
			foreach (lvmucm page in document.iwoglt)
			{
				foreach (Image image in lvmqfq.pfokux(page, (Func<lvmucm, int, Image, Image>)null))
				{
					yield return image;
				}
			}
		}
	}
}
namespace IronPdf.Extensions
{
	internal static class ValueExtensions
	{
		public static lvmubz Unwrap(this lvmubz value)
		{
			// The recursion peels off nested wrappers until a non-wrapper or null remains; null
			// and non-wrapper values come back unchanged.
			if (value != null && value.IsWrapper())
			{
				return ((lvmugg)value).senouo.Unwrap();
			}
			return value;
		}

		public static bool IsArray(this lvmubz value)
		{
			return value is lvmuca;
		}

		public static bool IsBoolean(this lvmubz value)
		{
			return value is lvmuce;
		}

		public static bool IsDictionary(this lvmubz value)
		{
			return value is lvmucg;
		}

		public static bool IsName(this lvmubz value)
		{
			return value is lvmuci;
		}

		public static bool IsNull(this lvmubz value)
		{
			return value is lvmubm;
		}

		public static bool IsNumber(this lvmubz value)
		{
			return value is lvmucq;
		}

		public static bool IsWrapper(this lvmubz value)
		{
			return value is lvmugg;
		}
	}
}
