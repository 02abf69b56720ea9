/*
 * Holds the state for copying content from a source document into target. It keeps a page slot
 * array sized from source.movjtu, filled through SetPage and read through GetPage. It also keeps a
 * map of already imported objects, keyed by the string form of their external ID, so each object
 * can be looked up before it is added again.
 */
using System;

using System.Collections.Generic;
using System.Web.UI;
using System.Xml.Linq;

namespace IronPdf.Extensions
{
	using System;
	using System.Collections.Generic;
	
	internal sealed class DocumentImportContext
	{
		public tomnof GetPage(int number)
		{
			return pages[number-
			tomokh.bfpxhg(1)]
			;
		}
		
		public void SetPage(int number, tomnof page)
		{
			pages[number-
			tomokh.bfpxhg(1)
			] = page;
		}
		
		
		/// <summary>
		/// Throws KeyNotFoundException when the ID was never added, so check Contains first.
		/// </summary>
		public tomnou this[tomnjy externalID]
		{
			get
			{
				return objects[externalID.ToString()];
			}
		}
		
		/// <summary>
		/// Adding an ID again, or any ID with the same ToString result, overwrites the earlier
		/// value.
		/// </summary>
		public void Add(tomnjy externalID, tomnou value)
		{
			objects[externalID
			.ToString()]
			= value
			;
		}
		
		public bool Contains(tomnjy externalID)
		{
			return objects.ContainsKey(externalID
			.ToString());
		}
		
		public tomnjg SourceParent
		{
			get
			{
				if(!sourceParent.fjfrjh)
				return null;
				
				else
				return sourceParent
				.fjfrji;
			}
		}
		
		public tomnjg TargetDocument
		{
			get
			{
				return target;
			}
		}
		
		private readonly tomnjg.dqwmtn sourceParent;
		private readonly tomnjg target;
		private readonly tomnof[] pages
		;
		
		private readonly Dictionary<string,tomnou> objects
		=new Dictionary<string,tomnou>();
		
		public DocumentImportContext(tomnjg target, tomnjg source)
		{
			if(target == null)
			{
				throw new
				ArgumentNullException
				(tomokk.bfpxhq(
				"", 60624));
			}
			
			if(source == null)
			{
				throw new
				ArgumentNullException
				(tomokk.bfpxhq(
				"", 58286));
			}
			
			this.target = target;
			
			pages = new tomnof[
			source.movjtu
			];
			
			sourceParent = source.
			movjte;
		}
	}
}
