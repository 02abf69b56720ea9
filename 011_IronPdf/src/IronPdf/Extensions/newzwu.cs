/*
 * Converts values to strings through the newzym context and caches them per key in Hashtables.
 * newzsu values are wrapped in newzwl, text content in newzwn and then rendered by the context's
 * yof().anwuho, and yly stores plain strings as given. The single-key lookups read these tables
 * back, returning a fallback from nexayx.ecopfq, or null for plain texts, when a key is absent.
 */
using System.Collections;

namespace IronPdf.Extensions
{
	internal class newzwu
	{
		private newzsz source;

		private readonly Hashtable entryTexts;

		private readonly Hashtable encodedTexts;

		private readonly Hashtable plainTexts;

		private readonly Hashtable extraTexts;

		private readonly newzym context;

		public newzwu(newzym owner, newzsz settings)
		{
			context = owner;
			source = settings;
			extraTexts = new Hashtable();
			plainTexts = new Hashtable();
			encodedTexts = new Hashtable();
			entryTexts = new Hashtable();
		}

		public void sfahif(string key, newzsu value)
		{
			newzwl entry = new newzwl(context, value);
			entryTexts[key] = entry.inrhbo().ToString();
		}

		public bool sfahif(string key, string content, int level)
		{
			newzwn entry = new newzwn(content);
			// ylr is called only when level reaches the value from nexayw.uugero(0); below it the
			// entry is left as constructed.
			if (level >= nexayw.uugero(0))
			{
				entry.ylr(level);
			}
			// The entry receives the context through vwolhm before anwuho turns it into text, and
			// that text overwrites any earlier value under the same key.
			entry.vwolhm(context);
			encodedTexts[key] = context.yof().anwuho(entry).ToString();
			return nexayw.uugero(2) != 0;
		}

		public bool sfahif(string key, string content, string extra, int level)
		{
			newzwn entry = new newzwn(content);
			if (level >= nexayw.uugero(0))
			{
				entry.ylr(level);
			}
			if (!string.IsNullOrEmpty(extra))
			{
				entry.qjgnpv(extra);
			}
			entry.vwolhm(context);
			encodedTexts[key] = context.yof().anwuho(entry).ToString();
			return nexayw.uugero(2) != 0;
		}

		public void yly(string key, string value)
		{
			plainTexts[key] = value;
		}

		public bool sfahif(string key, newztz value)
		{
			newzxu entry = new newzxu(context, value);
			entry.vwolhm(context);
			return nexayw.uugero(2) != 0;
		}

		public string sfahif(string key)
		{
			int num;
			if (entryTexts.ContainsKey(key))
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			if (num == 0)
			{
				return (string)entryTexts[key];
			}
			return nexayx.ecopfq("", 63662);
		}

		public string sfahig(string key)
		{
			if (!encodedTexts.ContainsKey(key))
			{
				return nexayx.ecopfq("", 57455);
			}
			return (string)encodedTexts[key];
		}

		public string sfahih(string key)
		{
			if (!plainTexts.ContainsKey(key))
			{
				// Unlike the sibling lookups, a missing key yields null instead of a fallback
				// string.
				return null;
			}
			return (string)plainTexts[key];
		}

		public string sfahii(string key)
		{
			if (!extraTexts.ContainsKey(key))
			{
				return nexayx.ecopfq("", 61884);
			}
			return (string)extraTexts[key];
		}
	}
}
