/*
 * Caches entries per string key and hands back the same entry for equal keys. zjk builds the key
 * from the item's descriptor the first time and stores it on the item. It creates an rtmaeq when
 * nfmmyf is true, otherwise an rtmaep. The overloads of nwicoo call yvvxuw on every cached entry,
 * look up an entry by name without creating one, or get-or-create an entry by name from raw bytes.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions;

internal sealed class rtmado : rtmaeh
{
	private readonly Dictionary<string, rtmadl> entries = new Dictionary<string, rtmadl>();

	public rtmado(rtlzzd document)
		: base(document)
	{
	}

	internal static string nwicoo(rtmaih item)
	{
		rtmain descriptor = item.nfmmye;
		// The key is the lowercased cclkty, plus optional parts when kubosg or kubosh hold. It
		// ends with nfmmyf as "True" or "False", so items that differ only in that flag get
		// distinct keys.
		return string.Concat(descriptor.kubosg.cclkty.ToLowerInvariant(), (!descriptor.kubosg) ? "" : rtmakz.ynaqsc("", 62913), descriptor.kubosh ? rtmakz.ynaqsc("", 61428) : string.Empty, item.nfmmyf.ToString());
	}

	public rtmadl zjk(rtmaih item)
	{
		string text = item.nfmmyh;
		// The key is computed only once per item and stored on it, so later calls skip rebuilding
		// it.
		if (text == null)
		{
			text = nwicoo(item);
			item.nfmmyh = text;
		}
		if (entries.TryGetValue(text, out var value))
		{
			return value;
		}
		if (item.nfmmyf)
		{
			value = new rtmaeq(iqcnnb, item, item.nfmmye);
		}
		else
		{
			value = new rtmaep(iqcnnb, item);
		}
		entries[text] = value;
		return value;
	}

	public void nwicoo()
	{
		using Dictionary<string, rtmadl>.ValueCollection.Enumerator enumerator = entries.Values.GetEnumerator();
		while (enumerator.MoveNext())
		{
			enumerator.Current.yvvxuw();
		}
	}

	public rtmadl nwicoo(string name)
	{
		string text = name;
		if (text == null)
		{
			return null;
		}
		// A missing name leaves value null, which is what the caller gets.
		entries.TryGetValue(text, out var value);
		return value;
	}

	public rtmadl nwicoo(string name, byte[] data)
	{
		string text = name;
		if (text == null)
		{
			// A null name cannot be a dictionary key, so a new entry is returned without being
			// cached.
			return new rtmaeq(iqcnnb, name, data, false);
		}
		if (!entries.TryGetValue(text, out var value))
		{
			value = new rtmaeq(iqcnnb, name, data, false);
			entries[text] = value;
		}
		return value;
	}
}
