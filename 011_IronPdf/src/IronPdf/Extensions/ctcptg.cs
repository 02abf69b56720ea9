/*
 * Holds an element plus an optional and a required value, built directly or read from a ctcpqi
 * whose first entry becomes the element and whose later ctcpsl entries are sorted by their mpboro
 * number. ysswtu writes them back in that order (element, optional value only if set, then
 * required value) and wraps the result in a ctcpsd.
 */
using System.Collections;

namespace IronPdf.Extensions;

internal sealed class ctcptg : ctcppz
{
	private ctcptf element;

	private ctcpqf optionalValue;

	private ctcpqf requiredValue;

	public ctcptf cfjgvb => element;

	public ctcpqf cfjgvc => optionalValue;

	public ctcpqf cfjgvd => requiredValue;

	public ctcptg(ctcptf ioa, ctcpqf a, ctcpqf b)
	{
		element = ioa;
		optionalValue = a;
		requiredValue = b;
	}

	public ctcptg(ctcpqi iob)
	{
		IEnumerator enumerator = ((IEnumerable)iob).GetEnumerator();
		enumerator.MoveNext();
		element = new ctcptf((ctcpqi)enumerator.Current);
		while (enumerator.MoveNext())
		{
			ctcpsl tagged = (ctcpsl)enumerator.Current;
			// An mpboro of 0 fills optionalValue; a repeated entry overwrites the earlier one.
			if (tagged.mpboro == 0)
			{
				optionalValue = (ctcpqf)tagged.xvj();
				continue;
			}
			// Entries matching neither number are skipped.
			if (tagged.mpboro != ctcrst.rxbajm(5))
			{
				continue;
			}
			requiredValue = (ctcpqf)tagged.xvj();
		}
	}

	public override ctcpqe ysswtu()
	{
		ctcppz[] value = new ctcppz[ctcrst.rxbajm(1)];
		value[ctcrst.rxbajm(0)] = element;
		ctcpqa sequence = new ctcpqa(value);
		if (optionalValue != null)
		{
			ctcppz[] optionalItems = new ctcppz[ctcrst.rxbajm(1)];
			optionalItems[ctcrst.rxbajm(0)] = new ctcpsl(ctcrst.rxbajm(0), optionalValue);
			sequence.rngnbi(optionalItems);
		}
		// The required entry is written unconditionally.
		ctcppz[] requiredItems = new ctcppz[ctcrst.rxbajm(1)];
		requiredItems[ctcrst.rxbajm(0)] = new ctcpsl(ctcrst.rxbajm(5), requiredValue);
		sequence.rngnbi(requiredItems);
		return new ctcpsd(sequence);
	}
}
