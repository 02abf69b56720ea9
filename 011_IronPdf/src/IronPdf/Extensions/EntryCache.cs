/*
 * Maps each resource to exactly one tmlazu, creating it on first request. The lookup key is an
 * EntryKey cached on the resource in ldffcj, so later calls reuse it. The key's id comes from the
 * resource's ldffci string, compared in lower case. A resource without an id gets one made from a
 * new GUID.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class EntryCache : tmlbah
	{
		public EntryCache(tmlave owner) : base(owner)
		{
		}
		public tmlazu GetOrCreate(tmlbga resource)
		{
			EntryCache.EntryKey key = resource.ldffcj;
			if (key == null)
			{
				key = new EntryCache.EntryKey(resource);
				resource.ldffcj = key;
			}
			tmlazu result;
			// Resources whose keys have the same id get the same cached tmlazu, even if they are
			// different objects.
			if (this.entries.TryGetValue(key, out result))
			{
				return result;
			}
			result = new tmlazu(this.hxfjqp, resource);
			this.entries[key] = result;
			return result;
		}
		private readonly Dictionary<EntryCache.EntryKey, tmlazu> entries = new Dictionary<EntryCache.EntryKey, tmlazu>();
		public class EntryKey
		{
			public EntryKey(tmlbga resource)
			{
				if (resource.ldffci == null)
				{
					// The generated id is also written back to the resource, so a later key built
					// from the same resource gets the same id.
					resource.ldffci = string.Format(tmlesr.cilcds(621936), Guid.NewGuid());
				}
				// Lower-casing makes equality and hashing case-insensitive, so ids that differ
				// only by case share one entry.
				this.id = resource.ldffci.ToLowerInvariant();
			}
			public override bool Equals(object obj)
			{
				EntryCache.EntryKey other = obj as EntryCache.EntryKey;
				if (other == null)
				{
					return (tmless.cilcdv(0)) != 0;
				}
				return this.id == other.id;
			}
			public override int GetHashCode()
			{
				return this.id.GetHashCode();
			}
			public string Id
			{
				get
				{
					return this.id;
				}
				set
				{
					this.id = value;
				}
			}
			private string id;
		}
	}
}
