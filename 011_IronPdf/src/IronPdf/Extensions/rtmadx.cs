/*
 * Holds resources keyed by the string form of an external ID, together with a per-object
 * restriction table and the callbacks object passed at construction. Adding under an ID whose
 * string matches an existing key replaces that entry. The indexer throws KeyNotFoundException when
 * no resource exists for the ID.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class rtmadx
	{
		readonly Dictionary<string, rtmaee> resources;
		readonly rtlzzd.tfrcic restrictions;
		readonly rtlzzd callbacksSource;
		readonly rtmadp[] objectRestrictions;

		public rtmadx(rtlzzd callbacks, rtlzzd dsRestrictions)
		{
			this.resources = new Dictionary<string, rtmaee>();
			if (callbacks == null)
				throw new ArgumentNullException("callbacks");

			if (dsRestrictions == null)
				throw new ArgumentNullException("dsRestrictions");

			callbacksSource = callbacks;
			objectRestrictions = new rtmadp[dsRestrictions.jdlukq];
			restrictions = dsRestrictions.jdlukq;
		}

		public rtmaee this[rtlzzv externalID]
		{
			// Lookups compare string forms, so two distinct IDs that format to the same text
			// resolve to the same resource.
			get { return this.resources[externalID.ToString()]; }
		}

		public void Add(rtlzzv externalID, rtmaee resource)
		{
			this.resources [externalID.ToString()] = resource;
		}

		public bool Exists(rtlzzv externalID)
		{
			return this.resources.ContainsKey (externalID.ToString ());
		}

		/// <summary>
		/// Object indexes are 1-based here and in SetRestriction, so index 1 maps to element 0, and
		/// 0 or anything past the table length throws.
		/// </summary>
		public rtmadp GetRestriction(int objectIndex)
		{
			return objectRestrictions[objectIndex - 1];
		}

		public void SetRestriction(int objectIndex, rtmadp restriction)
		{
			objectRestrictions[objectIndex - 1] = restriction;
		}

		public rtlzzd Owner
		{
			get
			{
				if (restrictions.vydppf == null)
					return null;

				return restrictions.vydppf;
			}
		}

		public rtlzzd Callbacks
		{
			get { return callbacksSource; }
		}
	}
}
