/*
 * Holds lookups for an owner's resources: a dictionary keyed by the string form of a wxfaaw, and a
 * fixed array of wxfafd slots sized from source.hwnkwf. Settings taken from source decide whether
 * LinkedOwner returns another wxfaae or null.
 */
using System;

using System.Collections.Generic;

namespace IronPdf.Extensions
{
	
	internal sealed class ResourceMap
	{
		
		private readonly wxfaae.jxlfee _settings;

		
		private readonly Dictionary<string, wxfafs> _byExternalId = new Dictionary<string, wxfafs>();

		
		private readonly wxfaae _owner;

		
		private readonly wxfafd[] _slots;

		
		public ResourceMap(wxfaae owner, wxfaae source)
		{
			if (owner == null)
			{
				throw new ArgumentNullException(wxfbbi.ohecxb("", 58450));
			}
			if (source == null)
			{
				throw new ArgumentNullException(wxfbbi.ohecxb("", 60715));
			}
			_owner = owner;
			_settings = source.hwnkvp;
			// GetSlot and SetSlot shift the caller's number by a constant offset before indexing
			// this array.
			_slots = new wxfafd[source.hwnkwf];
		}

		
		public wxfafs this[wxfaaw externalID]
		{
			
			get
			{
				// An unknown id throws KeyNotFoundException from the dictionary, so callers check
				// with Contains first.
				return _byExternalId[externalID.ToString()];
			}
		}

		
		public void Set(wxfaaw externalId, wxfafs value)
		{
			_byExternalId[externalId.ToString()] = value;
		}

		
		public bool Contains(wxfaaw externalId)
		{
			return _byExternalId.ContainsKey(externalId.ToString());
		}

		
		public wxfafd GetSlot(int number)
		{
			return _slots[number - wxfbbf.ohecwr(1)];
		}

		
		public void SetSlot(int number, wxfafd value)
		{
			_slots[number - wxfbbf.ohecwr(1)] = value;
		}

		
		public wxfaae LinkedOwner
		{
			
			get
			{
				if (!_settings.sjbhvn)
				{
					return null;
				}
				return _settings.sjbhvo;
			}
		}

		
		public wxfaae Owner
		{
			
			get
			{
				return _owner;
			}
		}
	}
}
