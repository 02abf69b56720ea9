/*
 * Lazily creates one dictionary of curbsc entries keyed by their xjiuhl and lets callers add or
 * look up entries, each access wrapped in curbus.pvwtni and, in a finally block, curbus.pvwtnk.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions;

internal sealed class curbor
{
	private static volatile curbor instance;

	private readonly Dictionary<string, curbsc> entries;

	private curbor()
	{
		entries = new Dictionary<string, curbsc>();
	}

	private static curbor Instance
	{
		get
		{
			if (instance == null)
			{
				try
				{
					curbus.pvwtni();
					if (instance == null)
					{
						instance = new curbor();
					}
				}
				finally
				{
					curbus.pvwtnk();
				}
			}
			return instance;
		}
	}

	public static void wujvnl(curbsc entry)
	{
		try
		{
			curbus.pvwtni();
			// Dictionary.Add throws if the key is already registered.
			Instance.entries.Add(entry.xjiuhl, entry);
		}
		finally
		{
			curbus.pvwtnk();
		}
	}

	public static bool wujvnm(string key, out curbsc entry)
	{
		try
		{
			curbus.pvwtni();
			return Instance.entries.TryGetValue(key, out entry);
		}
		finally
		{
			curbus.pvwtnk();
		}
	}
}
