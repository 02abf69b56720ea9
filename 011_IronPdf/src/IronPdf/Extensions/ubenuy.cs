/*
 * Removes, replaces or looks up tokens in the values of items returned by ygwntd.yfl, and casts a
 * converted value to a requested type. oicsoc and oicsoe both fetch items, check whether the
 * sequence is empty with oicsoh, then edit each item's value through oicsnh. In strict mode they
 * throw when no items come back or when an item's value lacks the token.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.XPath;

namespace IronPdf.Extensions
{
	internal partial class ubenuy : IXPathNavigable
	{
		public void oicsoc(string token, bool strict)
		{
			IEnumerable<ubenuo> items = ygwntd.yfl(ubepdf.movqyv("", 58290));
			// oicsoh is true for an empty sequence, so strict mode fails before any item is
			// touched.
			if (oicsoh(items) && strict)
			{
				throw new Exception(ubenuu.yaigmf);
			}
			foreach (ubenuo item in items)
			{
				if (item.lfbbkv == null)
				{
					continue;
				}
				if (item.lfbbkv.Equals(token))
				{
					ygwntd.yfh(item);
				}
				else if (item.lfbbkv.Contains(token))
				{
					// For "a&b&c" with token "b", the parts "a" and "c" are kept, each followed by
					// the separator string, and the result is trimmed.
					string[] array = item.lfbbkv.Split(new char[1]
					{
						'&'
					});
					string text = "";
					string[] array2 = array;
					foreach (string text2 in array2)
					{
						if (!text2.Equals(token))
						{
							text = text + text2 + ubepdf.movqyv("", 60245);
						}
					}
					oicsnh(item.lfbbkt, text.Trim());
				}
				else if (strict)
				{
					throw new Exception(ubenuu.yaigmf);
				}
				if (string.IsNullOrEmpty(item.lfbbkv))
				{
					ygwntd.yfh(item);
				}
			}
		}
		public void oicsod(string newValue, string oldValue)
		{
			oicsoe(newValue, oldValue, false);
		}
		public void oicsoe(string newValue, string oldValue, bool strict)
		{
			string text = default(string);
			if (string.IsNullOrEmpty(newValue))
			{
				// Neither branch returns, so the replacement loop still runs after oicsob or
				// oicsnx.
				oicsob(oldValue);
			}
			if (string.IsNullOrEmpty(oldValue))
			{
				oicsnx(newValue);
			}
			IEnumerable<ubenuo> enumerable = ygwntd.yfl(ubepdf.movqyv("", 59246));
			if (oicsoh(enumerable) && strict)
			{
				throw new Exception(ubenuu.yaigmf);
			}
			foreach (ubenuo item in enumerable)
			{
				if (item.lfbbkv != null && item.lfbbkv.Equals(oldValue))
				{
					text = item.lfbbkv.Replace(oldValue, newValue);
					oicsnh(item.lfbbkt, text);
				}
				else if (item.lfbbkv != null && item.lfbbkv.Contains(oldValue))
				{
					text = item.lfbbkv.Replace(oldValue, newValue);
					oicsnh(item.lfbbkt, text);
				}
				else if (item.lfbbkv != null && strict)
				{
					throw new Exception(ubenuu.yaigmf);
				}
			}
		}
		public bool oicsog(string token)
		{
			foreach (string item in oicsof())
			{
				// An empty separator array splits on whitespace, so "x y" matches token "y" but
				// not "x y".
				string[] array = item.Split(new char[0], StringSplitOptions.RemoveEmptyEntries);
				foreach (string part in array)
				{
					if (part == token)
					{
						return true;
					}
				}
			}
			return false;
		}
		private bool oicsoh(IEnumerable items)
		{
			// This stops at the first element, so the sequence is read no further.
			foreach (object item in items)
			{
				return false;
			}
			return true;
		}
		public T oicsoi<T>(ubenuu source = null)
		{
			// If oicsoj returns a value not convertible to T, the cast throws
			// InvalidCastException.
			return (T)oicsoj(typeof(T), source);
		}
	}
}
