/*
 * Hands out one shared tomnoi per distinct resource key. GetOrCreate gives an item a ResourceKey
 * on first use and stores it back on the item, then looks that key up in cache. It builds and
 * caches a new tomnoi only when none exists for that key.
 */
using System;

using System.Collections.Generic;
using System.Web.UI;
using System.Xml.Linq;

namespace IronPdf.Extensions
{
	using System;
	using System.Collections.Generic;
	
	internal sealed class ResourceCache : tomnox
	{
		public tomnoi GetOrCreate(tomnui item)
		{
			ResourceCache.
			ResourceKey	key=item
			.jjnlgx;
			
			if(key==null)
			{
				key = new ResourceCache.ResourceKey(item);
				
				item.jjnlgx=key;
			}
			
			tomnoi	result;
			
			if (!cache
			.TryGetValue(key, 
			
			out result)
			)
			{
				result = new
				
				tomnoi(serlcr
				
				,item);
				
				cache
				[key]=result;
			}
			
			return result;
		}
		public ResourceCache(tomnjg owner)
		: base(owner)
		{}
		private readonly Dictionary<ResourceCache.ResourceKey, tomnoi> cache
		= new Dictionary<ResourceCache.ResourceKey, tomnoi>();
		
		public class ResourceKey
		{
			public override bool Equals(object obj)
			{
				ResourceCache.ResourceKey	other=obj as ResourceCache.ResourceKey;
				
				if(other!= null)
				{
					return id
					==other
					.id;
				}
				
				return tomokh
				.bfpxhg(0) != 0;
			}
			
			public override int GetHashCode()
			{
				
				return id.GetHashCode();
			}
			
			public string
			Id
			{
				get
				{
					return id;
				}
				
				set
				{
					id = value;
				}
			}
			
			private string id;
			
			/// <summary>
			/// An item without an identifier gets a new GUID-based one written back to it, so each
			/// such item is distinct. The identifier is lowercased, so keys that differ only in
			/// case are equal.
			/// </summary>
			public ResourceKey(tomnui item)
			{
				if (item.jjnlgw == null)
				{
					item.jjnlgw=string
					.Format(tomokk.bfpxhq("", 60698)
					, (object)System.Guid.NewGuid());
				}
				
				id = item.jjnlgw
				.ToLowerInvariant();
			}
		}
	}
}
