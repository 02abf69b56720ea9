/*
 * Lazy helpers that cast each item of an untyped sequence, or add one item after or before a
 * sequence; nothing runs until the result is enumerated.
 */
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal static partial class EnumerableExtensions
	{
		public static IEnumerable<TResult> CastItems<TResult>(this IEnumerable source)
		{
			foreach (object item in source)
			{
				// An item of the wrong type throws InvalidCastException here, while enumerating,
				// not when CastItems is called.
				yield return (TResult)item;
			}
		}

		public static IEnumerable<T> AppendItem<T>(this IEnumerable<T> source, T item)
		{
			foreach (T element in source)
			{
				yield return element;
			}
			yield return item;
		}

		public static IEnumerable<T> PrependItem<T>(this IEnumerable<T> source, T item)
		{
			yield return item;
			foreach (T element in source)
			{
				yield return element;
			}
		}
	}
}
