/*
 * Keeps relations in a dictionary keyed by each id's ToString text, so ids with equal text share
 * one slot, next to an item array and the container and source packages.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions {
	internal sealed class RelationTable {
		private readonly lmbujn.ecdeqq info;
		private readonly Dictionary<String, lmbuon> relations;
		private readonly lmbujn container;
		private readonly lmbuoa[] items;

		public lmbuon this [lmbukd externalID] {
			get {
				// An unknown id makes the dictionary throw KeyNotFoundException; check with
				// Contains first.
				return relations [externalID.ToString ()];
			}
		}

		public void Add (lmbukd externalID, lmbuon iref) {
			// Adding under an existing key replaces the previous relation.
			relations [externalID.ToString ()] = iref;
		}

		public bool Contains (lmbukd id) {
			return relations.ContainsKey (id.ToString ());
		}

		public lmbuoa GetItem (int index) {
			return items [index - lmbyhb.ykscjw (1)];
		}

		public void SetItem (int index, lmbuoa item)
		{
			items [index - lmbyhb.ykscjw (1)] = item;
		}

		public lmbujn Source {
			get {
				if (info.vmykcg == null) return null;
				return info.vmykcg;
			}
		}

		public lmbujn Container { get { return container; } }
	}
}
