/*
 * Tracks entries of one document against a source document. Entries are keyed by the string form
 * of their id. Numbered slots live in an array whose size is taken from the source at
 * construction.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class esyusn
	{
		private readonly esyuns.uxpjbg parentLink;

		private readonly esyuns owner;

		private readonly Dictionary<string, esyuss> entriesById = new Dictionary<string, esyuss>();

		private readonly esyusf[] slots;

		/// <summary>
		/// Throws KeyNotFoundException when no entry was registered for the id, so callers can
		/// check with qaeaen first.
		/// </summary>
		public esyuss this[esyuoi externalID] => entriesById[externalID.ToString()];

		public esyuns bnkdpc
		{
			get
			{
				if (!parentLink.oympmw)
				{
					// Returns null when the parent link reports no value.
					return null;
				}
				return parentLink.oympmx;
			}
		}

		public esyuns bnkdpd => owner;

		public esyusn(esyuns ownerDocument, esyuns source)
		{
			if (ownerDocument == null)
			{
				throw new ArgumentNullException(esyylf.vnctqi(619170));
			}
			if (source == null)
			{
				throw new ArgumentNullException(esyylf.vnctqi(619176));
			}
			owner = ownerDocument;
			parentLink = source.weexbt;
			slots = new esyusf[source.weexci];
		}

		public void qaeaem(esyuoi id, esyuss entry)
		{
			entriesById[id.ToString()] = entry;
		}

		public bool qaeaen(esyuoi id)
		{
			return entriesById.ContainsKey(id.ToString());
		}

		public esyusf qaeaeo(int number)
		{
			// Slot numbers are offset by a constant before indexing; numbers out of range throw
			// IndexOutOfRangeException.
			return slots[number - esyylg.vnctql(2)];
		}

		public void qaeaep(int number, esyusf value)
		{
			slots[number - esyylg.vnctql(2)] = value;
		}
	}
}
