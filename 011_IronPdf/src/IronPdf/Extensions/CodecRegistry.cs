/*
 * Caches one vswpuh for each item, keyed by the item's name in lower case. The key is built once
 * and stored back on the item, so later lookups reuse it. Items whose names differ only in case
 * share one cached instance.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions;

internal sealed class CodecRegistry : vswpuw
{
	public class CodecKey
	{
		private string name;

		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}

		public CodecKey(vswqah item)
		{
			// An item with no name gets a name built from a new Guid, so two unnamed items never
			// share a key.
			if (item.nvwcau == null)
			{
				item.nvwcau = string.Format(vswqqi.ymnhmw("", 57541), Guid.NewGuid());
			}
			name = item.nvwcau.ToLowerInvariant();
		}

		public override bool Equals(object obj)
		{
			CodecKey other = obj as CodecKey;
			if (other == null)
			{
				return vswqqf.ymnhmm(0) != 0;
			}
			// Keys are compared by their lowercased name only, which matches GetHashCode.
			return name == other.name;
		}

		public override int GetHashCode()
		{
			return name.GetHashCode();
		}
	}

	private readonly Dictionary<CodecKey, vswpuh> cache = new Dictionary<CodecKey, vswpuh>();

	public CodecRegistry(vswppf document)
		: base(document)
	{
	}

	public vswpuh GetOrCreate(vswqah item)
	{
		CodecKey key = item.nvwcav;
		if (key == null)
		{
			key = new CodecKey(item);
			item.nvwcav = key;
		}
		if (!cache.TryGetValue(key, out var codec))
		{
			codec = new vswpuh(bojivr, item);
			cache[key] = codec;
		}
		return codec;
	}
}
