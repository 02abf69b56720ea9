/*
 * Collects the settings for a selection: required and optional items, name lists, entries, primary
 * and secondary templates and rule lists, a context, a level, a lock flag and six boolean flags.
 * Most collection setters check every element before replacing the stored collection, and the
 * getters hand back new collections rather than the fields. Templates go in and out through Clone,
 * and entries pass through dhksao on every set, get and add. Clone builds a new instance from the
 * required items, and CopyFrom then overwrites every field from the source.
 */
using System.Collections.Generic;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	internal class SelectionOptions
	{
		public const int DefaultMode = 0;

		public const int AlternateMode = 1;

		private newxij requiredItems;

		private newxic context;

		private System.Collections.IList entries;

		private bool flagA;

		private newxij names;

		private bool flagB;

		private bool flagC;

		private bool flagD;

		private bool flagE;

		private newxfq primaryTemplate;

		private System.Collections.IList primaryRules;

		private newxfq secondaryTemplate;

		private bool locked;

		private System.Collections.IList secondaryRules;

		private newxij optionalItems;

		private newxij includedNames;

		private newxij excludedNames;

		private newxij markers;

		private int level;

		private bool flagF;

		public SelectionOptions(newxij requiredItems)
		{
			// flagA and flagE both start from the same comparison on nexayw.uugero(2); the other
			// four flags keep the default false.
			flagA = nexayw.uugero(2) != 0;
			flagE = nexayw.uugero(2) != 0;
			// Runs before the other collections are created, so a null or rejected argument throws
			// before any of them exist.
			SetRequiredItems(requiredItems);
			names = new newxii();
			optionalItems = new newxii();
			markers = new newxii();
			entries = newxgj.xhr();
			excludedNames = new newxii();
			includedNames = new newxii();
			secondaryRules = newxgj.xhr();
			primaryRules = newxgj.xhr();
		}

		public virtual bool FlagA
		{
			get
			{
				return flagA;
			}
			set
			{
				flagA = value;
			}
		}

		public virtual bool FlagB
		{
			get
			{
				return flagB;
			}
			set
			{
				flagB = value;
			}
		}

		public virtual bool FlagC
		{
			get
			{
				return flagC;
			}
			set
			{
				flagC = value;
			}
		}

		public virtual bool FlagD
		{
			get
			{
				return flagD;
			}
			set
			{
				flagD = value;
			}
		}

		public virtual bool FlagE
		{
			get
			{
				return flagE;
			}
			set
			{
				flagE = value;
			}
		}

		public virtual newxic Context
		{
			get
			{
				return context;
			}
			set
			{
				context = value;
			}
		}

		public virtual newxij GetRequiredItems()
		{
			return new newxii(requiredItems);
		}

		public virtual void SetRequiredItems(newxij items)
		{
			if (items == null)
			{
				throw new System.ArgumentNullException(nexayx.ecopfq("", 57590));
			}
			// A set for which wavnsc is true is rejected; only after both checks is the old set
			// replaced, and null members are skipped.
			if (items.wavnsc)
			{
				throw new System.ArgumentException(nexayx.ecopfq("", 61506), nexayx.ecopfq("", 57590));
			}
			requiredItems = new newxii();
			foreach (newxju item in items)
			{
				if (item != null)
				{
					requiredItems.mitiyp(item);
				}
			}
		}

		public virtual newxfv GetPrimaryTemplate()
		{
			if (primaryTemplate == null)
			{
				return null;
			}
			// Hands out a clone cast to newxfv rather than the stored object, so callers cannot
			// alter the stored template; a null template stays null.
			return (newxfv)primaryTemplate.Clone();
		}

		public virtual void SetPrimaryTemplate(newxfq template)
		{
			if (template == null)
			{
				primaryTemplate = null;
				return;
			}
			// Stores a clone, so later changes to the caller's template do not reach this object.
			primaryTemplate = (newxfq)template.Clone();
		}

		public virtual newxij GetNames()
		{
			newxij source = names;
			if (names == null)
			{
				source = new newxii();
			}
			return new newxii(source);
		}

		public virtual void SetNames(newxij values)
		{
			// names is reset before the loop, so null input leaves an empty set, null strings are
			// dropped, and an exception while iterating leaves only the values added so far.
			names = new newxii();
			if (values == null)
			{
				return;
			}
			foreach (string text in values)
			{
				if (text != null)
				{
					names.mitiyp(text);
				}
			}
		}

		public virtual void SetEntries(System.Collections.IList values)
		{
			entries = newxgj.xhr();
			if (values == null)
			{
				return;
			}
			foreach (newxjj entry in values)
			{
				// Entries are stored as whatever dhksao returns; GetEntries and AddEntry go
				// through dhksao in the same way.
				entries.Add(entry.dhksao());
			}
		}

		public virtual System.Collections.IList GetEntries()
		{
			System.Collections.IList iList = newxgj.xhr();
			foreach (newxjj entry in entries)
			{
				iList.Add(entry.dhksao());
			}
			return iList;
		}

		public virtual void AddEntry(newxjj entry)
		{
			if (entry != null)
			{
				entries.Add(entry.dhksao());
			}
		}

		public virtual object Clone()
		{
			SelectionOptions copy = new SelectionOptions(GetRequiredItems());
			// The constructor needs a valid required-item set; CopyFrom then overwrites every
			// field, including that set.
			copy.CopyFrom(this);
			return copy;
		}

		protected virtual void CopyFrom(SelectionOptions other)
		{
			// Context is assigned by reference, so the clone and the source share one context
			// object, while templates are cloned and collections are rebuilt.
			Context = other.Context;
			SetEntries(other.GetEntries());
			SetRequiredItems(other.GetRequiredItems());
			FlagB = other.FlagB;
			locked = other.locked;
			FlagA = other.FlagA;
			flagF = other.flagF;
			FlagE = other.FlagE;
			FlagC = other.FlagC;
			SetNames(other.GetNames());
			FlagD = other.FlagD;
			SetPrimaryTemplate(other.GetPrimaryTemplate());
			level = other.level;
			secondaryTemplate = other.secondaryTemplate == null ? null : (newxfq)other.secondaryTemplate.Clone();
			optionalItems = new newxii(other.optionalItems);
			markers = new newxii(other.markers);
			primaryRules = newxgj.uexdez(other.primaryRules);
			excludedNames = new newxii(other.excludedNames);
			secondaryRules = newxgj.uexdez(other.secondaryRules);
			includedNames = new newxii(other.includedNames);
		}

		public virtual bool FlagF
		{
			get
			{
				return flagF;
			}
			set
			{
				flagF = value;
			}
		}

		public virtual int Level
		{
			get
			{
				return level;
			}
			set
			{
				level = value;
			}
		}

		public virtual void SetPrimaryRules(System.Collections.IList rules)
		{
			if (rules == null)
			{
				primaryRules = newxgj.xhr();
				return;
			}
			// Every element is checked before primaryRules is replaced, so one element of the
			// wrong type throws and leaves the old rules in place.
			foreach (object rule in rules)
			{
				if (!(rule is newxfr))
				{
					throw new System.InvalidCastException(nexayx.ecopfq("", 59134) + typeof(newxfr).FullName);
				}
			}
			primaryRules = newxgj.uexdez(rules);
		}

		public virtual void AddPrimaryRule(newxfr rule)
		{
			if (rule != null)
			{
				primaryRules.Add(rule);
			}
		}

		public virtual void AddSecondaryRule(newxfr rule)
		{
			// Null rules are ignored; secondary rules can only be filled this way or through
			// CopyFrom, as there is no setter for the whole list.
			if (rule != null)
			{
				secondaryRules.Add(rule);
			}
		}

		public virtual System.Collections.IList GetSecondaryRules()
		{
			// Both rule getters return a list built by newxgj.uexdez from the field instead of the
			// field itself.
			return newxgj.uexdez(secondaryRules);
		}

		public virtual System.Collections.IList GetPrimaryRules()
		{
			return newxgj.uexdez(primaryRules);
		}

		public virtual bool IsLocked
		{
			get
			{
				return locked;
			}
		}

		/// <summary>
		/// Within this class locked is only read by IsLocked and copied by CopyFrom.
		/// </summary>
		public virtual void SetLocked(bool value)
		{
			locked = value;
		}

		public virtual newxfq GetSecondaryTemplate()
		{
			if (secondaryTemplate == null)
			{
				return null;
			}
			// Unlike GetPrimaryTemplate, this returns the clone typed as newxfq.
			return (newxfq)secondaryTemplate.Clone();
		}

		public virtual void SetSecondaryTemplate(newxfq template)
		{
			if (template == null)
			{
				secondaryTemplate = null;
				return;
			}
			secondaryTemplate = (newxfq)template.Clone();
		}

		public virtual newxij GetOptionalItems()
		{
			return new newxii(optionalItems);
		}

		public virtual void SetOptionalItems(newxij items)
		{
			if (items == null)
			{
				optionalItems = new newxii();
				return;
			}
			foreach (object item in items)
			{
				// Same all-or-nothing check as SetPrimaryRules: each element must be a newxju, or
				// the old optional items stay.
				if (!(item is newxju))
				{
					throw new System.InvalidCastException(nexayx.ecopfq("", 60969) + typeof(newxju).FullName + nexayx.ecopfq("", 62822));
				}
			}
			optionalItems = new newxii(items);
		}

		public virtual newxij GetIncludedNames()
		{
			return new newxii(includedNames);
		}

		public virtual void SetIncludedNames(newxij values)
		{
			if (values == null)
			{
				includedNames = new newxii();
				return;
			}
			foreach (object value in values)
			{
				// Included and excluded names accept only strings; null input clears the stored
				// list.
				if (!(value is string))
				{
					throw new System.InvalidCastException(nexayx.ecopfq("", 62677));
				}
			}
			includedNames = new newxii(values);
		}

		public virtual newxij GetExcludedNames()
		{
			return new newxii(excludedNames);
		}

		public virtual void SetExcludedNames(newxij values)
		{
			if (values == null)
			{
				excludedNames = new newxii();
				return;
			}
			foreach (object value in values)
			{
				if (!(value is string))
				{
					throw new System.InvalidCastException(nexayx.ecopfq("", 59993));
				}
			}
			excludedNames = new newxii(values);
		}

		public virtual newxij GetMarkers()
		{
			return new newxii(markers);
		}

		public virtual void SetMarkers(newxij values)
		{
			if (values == null)
			{
				markers = new newxii();
				return;
			}
			foreach (object value in values)
			{
				// Markers must all be newxjd instances, checked before the stored set is replaced.
				if (!(value is newxjd))
				{
					throw new System.InvalidCastException(nexayx.ecopfq("", 59807) + typeof(newxjd).FullName + nexayx.ecopfq("", 58454));
				}
			}
			markers = new newxii(values);
		}
	}
}
