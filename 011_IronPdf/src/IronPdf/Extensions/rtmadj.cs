/*
 * Caches state objects in two separate dictionaries keyed by a string built from alpha and flag,
 * so repeated requests with the same pair get the same instance. esqlwi fills the primary cache
 * and sets dlhlmy; esqlwj fills the secondary cache and sets dlhlmz. When flag is true, each also
 * writes one extra entry with value 0.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions;

internal sealed class rtmadj : rtmaeh
{
	private readonly Dictionary<string, rtmadi> primaryStates = new Dictionary<string, rtmadi>();

	private readonly Dictionary<string, rtmadi> secondaryStates = new Dictionary<string, rtmadi>();

	public rtmadj(rtlzzd document)
		: base(document)
	{
	}

	public rtmadi esqlwi(double alpha, bool flag)
	{
		// Two calls share one cached instance exactly when toymuu returns equal strings for their
		// arguments.
		string text = rtmadi.toymuu(alpha, flag);
		if (primaryStates.TryGetValue(text, out var value))
		{
			return value;
		}
		value = new rtmadi(iqcnnb);
		value.dlhlmy = alpha;
		if (flag)
		{
			value.dlhlmy = false;
			((rtlzzc)value).hbjibu.zgz(rtmakz.ynaqsc("", 57657), 0);
		}
		// The object is cached only after setup, so later hits return a fully configured instance.
		primaryStates[text] = value;
		return value;
	}

	public rtmadi esqlwj(double alpha, bool flag)
	{
		string text = rtmadi.toymuu(alpha, flag);
		if (secondaryStates.TryGetValue(text, out var value))
		{
			return value;
		}
		value = new rtmadi(iqcnnb);
		value.dlhlmz = alpha;
		if (flag)
		{
			value.dlhlmz = false;
			((rtlzzc)value).hbjibu.zgz(rtmakz.ynaqsc("", 62989), 0);
		}
		secondaryStates[text] = value;
		return value;
	}
}
