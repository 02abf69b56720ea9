/*
 * Holds one form's state: its field list, calculation order, lock and XFA data, separate button,
 * text-name, extra-name and other-field collections, and a set of boolean and integer flags. The
 * collection getters return a new jycwyu or a jycwwv.ovthok result, not the stored object. Setters
 * that take typed collections check every element before replacing anything, so a bad element
 * throws InvalidCastException and the old collection stays in place. A null argument resets most
 * collections to empty, but SetFields throws on null instead.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal partial class FormModel
	{
		public const int StateOff = 0;
		public const int StateOn = 1;
		private jycwyv fields;
		private jycwyo resources;
		private IList calculationOrder;
		private bool needsRecalculation;
		private jycwyv neededStrings;
		private bool hasFieldData;
		private bool generateAppearances;
		private bool appendAnnotations;
		private bool hasActiveFields;
		private jycwwc lockDictionary;
		private IList xfaItems;
		private jycwwc xfaData;
		private bool hasXfa;
		private IList registeredXfaItems;
		private jycwyv buttonFields;
		private jycwyv textFieldNames;
		private jycwyv extraFieldNames;
		private jycwyv otherFields;
		private int signatureFlags;
		private bool signaturesAppended;

		public FormModel(jycwyv initialFields)
		{
			// NeedsRecalculation and HasActiveFields start true; the other flags keep their
			// default of false, and SignatureFlags starts at 0.
			needsRecalculation = true;
			hasActiveFields = true;
			// SetFields runs before the other collections exist, which works because it only
			// writes fields; a null initialFields throws here.
			SetFields(initialFields);
			textFieldNames = new jycwyu();
			buttonFields = new jycwyu();
			xfaItems = jycwwv.auen();
			otherFields = new jycwyu();
			registeredXfaItems = jycwwv.auen();
			extraFieldNames = new jycwyu();
			calculationOrder = jycwwv.auen();
			neededStrings = new jycwyu();
		}

		public virtual bool NeedsRecalculation
		{
			get
			{
				return needsRecalculation;
			}
			set
			{
				needsRecalculation = value;
			}
		}


		public virtual bool HasFieldData
		{
			get
			{
				return hasFieldData;
			}
			set
			{
				hasFieldData = value;
			}
		}


		public virtual bool GenerateAppearances
		{
			get
			{
				return generateAppearances;
			}
			set
			{
				generateAppearances = value;
			}
		}


		public virtual bool AppendAnnotations
		{
			get
			{
				return appendAnnotations;
			}
			set
			{
				appendAnnotations = value;
			}
		}


		public virtual bool HasActiveFields
		{
			get
			{
				return hasActiveFields;
			}
			set
			{
				hasActiveFields = value;
			}
		}


		public virtual jycwyo Resources
		{
			get
			{
				return resources;
			}
			set
			{
				resources = value;
			}
		}


		public virtual jycwyv GetFields()
		{
			// Hands back a new jycwyu built from fields rather than the stored object.
			return new jycwyu(fields);
		}


		public virtual void SetFields(jycwyv value)
		{
			// Both checks run before fields is touched, so a rejected argument leaves the previous
			// fields in place.
			if (value == null)
			{
				throw new ArgumentNullException("value");
			}
			else if (value.pgradh)
			{
				throw new ArgumentException("'value' must not be a read-only list object.", "value");
			}

			// Null items are dropped, so an input of three entries with one null leaves two
			// fields; the foreach casts each item to jycxag.
			fields = new jycwyu();
			foreach (jycxag field in value)
			{
				if (field != null)
				{
					fields.Add(field);
				}
			}
		}


		public virtual jycwwh GetLockDictionary()
		{
			// The comparison goes through object so that no == overload on jycwwc is used; with no
			// lock dictionary set the result is null, otherwise it is the Clone() result.
			if ((object)lockDictionary == null)
			{
				return null;
			}
			return (jycwwh)lockDictionary.Clone();
		}


		public virtual void SetLockDictionary(jycwwc value)
		{
			if (value != null)
			{
				// Stores value.Clone() rather than value itself; null clears the lock dictionary.
				lockDictionary = (jycwwc)value.Clone();
			}
			else
			{
				lockDictionary = null;
			}
		}


		public virtual jycwyv GetNeededStrings()
		{
			var source = neededStrings;
			if (neededStrings == null)
			{
				source = new jycwyu();
			}
			return new jycwyu(source);
		}


		public virtual void SetNeededStrings(jycwyv value)
		{
			// The list is replaced before the loop, so a null value leaves it empty; null entries
			// are skipped.
			neededStrings = new jycwyu();
			if (value != null)
			{
				foreach (string str in value)
				{
					if (str != null)
					{
						neededStrings.Add(str);
					}
				}
			}
		}


		public virtual void SetCalculationOrder(IList value)
		{
			// Each entry is stored as entry.nypxam(), not as the caller's object; a null value
			// leaves the order empty.
			calculationOrder = jycwwv.auen();
			if (value != null)
			{
				foreach (jycwzv entry in value)
				{
					calculationOrder.Add(entry.nypxam());
				}
			}
		}


		public virtual IList GetCalculationOrder()
		{
			var result = jycwwv.auen();
			// Returns the nypxam() result of each stored entry, in stored order, rather than the
			// stored entries.
			foreach (jycwzv entry in calculationOrder)
			{
				result.Add(entry.nypxam());
			}
			return result;
		}


		public virtual void AddToCalculationOrder(jycwzv entry)
		{
			// Null is ignored; other entries are appended at the end of the calculation order.
			if (entry != null)
			{
				calculationOrder.Add(entry.nypxam());
			}
		}


		public virtual object Clone()
		{
			// The copy starts from GetFields(), then copy.qirccm is called with this model as its
			// argument.
			var copy = new FormModel(GetFields());
			copy.qirccm(this);
			return copy;
		}


		public virtual bool SignaturesAppended
		{
			get
			{
				return signaturesAppended;
			}
			set
			{
				signaturesAppended = value;
			}
		}


		public virtual int SignatureFlags
		{
			get
			{
				return signatureFlags;
			}
			set
			{
				signatureFlags = value;
			}
		}

		
		public virtual void SetXfaItems(IList value)
		{
			if (value == null)
			{
				// A null value resets to a fresh empty list; otherwise every item must be a
				// jycwwd.
				xfaItems = jycwwv.auen();
			}
			else
			{
				foreach (object obj in value)
				{
					if (!(obj is jycwwd))
					{
						throw new InvalidCastException(@"com.singularsys.jep.functions.jycwyc:: " + typeof(jycwwd).FullName);
					}
				}

				// Reached only after every item passed the type check.
				xfaItems = jycwwv.ovthok(value);
			}
		}


		public virtual void AddXfaItem(jycwwd item)
		{
			// Items added here and items passed to RegisterXfaItem go to separate lists; null is
			// ignored in both.
			if (item != null)
			{
				xfaItems.Add(item);
			}
		}


		public virtual void RegisterXfaItem(jycwwd item)
		{
			if (item != null)
			{
				registeredXfaItems.Add(item);
			}
		}

		
		public virtual IList GetRegisteredXfaItems()
		{
			return jycwwv.ovthok(registeredXfaItems);
		}


		public virtual IList GetXfaItems()
		{
			return jycwwv.ovthok(xfaItems);
		}


		public virtual bool HasXfa
		{
			// Read-only here; SetHasXfa is the only writer.
			get
			{
				return hasXfa;
			}
		}


		public virtual void SetHasXfa(bool value)
		{
			hasXfa = value;
		}


		public virtual jycwwc GetXfaData()
		{
			if ((object)xfaData != null)
			{
				// Returns the Clone() result of the stored data, or null when none is set;
				// SetXfaData likewise stores a clone.
				return (jycwwc)xfaData.Clone();
			}
			return null;
		}


		public virtual void SetXfaData(jycwwc value)
		{
			if (value != null)
			{
				xfaData = (jycwwc)value.Clone();
				return;
			}
			xfaData = null;
		}


		public virtual jycwyv GetButtonFields()
		{
			return new jycwyu(buttonFields);
		}


		public virtual void SetButtonFields(jycwyv value)
		{
			// Null resets to empty; each element must be a jycxag before buttonFields is replaced
			// with a new jycwyu built from value.
			if (value == null)
			{
				buttonFields = new jycwyu();
				return;
			}
			foreach (object obj in value)
			{
				if (!(obj is jycxag))
				{
					throw new InvalidCastException(@"jycwyd.jycwwx.jycwxc: " + typeof(jycxag).FullName + " instances must be contained the collection");
				}
			}

			buttonFields = new jycwyu(value);
		}


		public virtual jycwyv GetTextFieldNames()
		{
			return new jycwyu(textFieldNames);
		}


		public virtual void SetTextFieldNames(jycwyv value)
		{
			// Every element must be a string before textFieldNames is replaced.
			if (value == null)
			{
				textFieldNames = new jycwyu();
				return;
			}
			foreach (object obj in value)
			{
				if (!(obj is string))
				{
					throw new InvalidCastException("assertNameList:: Items comprising list to assert as field names must be of type 'String'");
				}
			}

			textFieldNames = new jycwyu(value);
		}

		public virtual jycwyv GetExtraFieldNames()
		{
			return new jycwyu(extraFieldNames);
		}

		public virtual void SetExtraFieldNames(jycwyv value)
		{
			// Every element must be a string before extraFieldNames is replaced.
			if (value == null)
			{
				extraFieldNames = new jycwyu();
				return;
			}
			foreach (object obj in value)
			{
				if (!(obj is string))
				{
					throw new InvalidCastException(@"jycxaa.jycwzt.nypu: " + @"jycxac.jycxaj");
				}
			}

			extraFieldNames = new jycwyu(value);
		}

		public virtual jycwyv GetOtherFields()
		{
			return new jycwyu(otherFields);
		}

		public virtual void SetOtherFields(jycwyv value)
		{
			// Every element must be a jycwzp before otherFields is replaced.
			if (value == null)
			{
				otherFields = new jycwyu();
				return;
			}
			foreach (object obj in value)
			{
				if (!(obj is jycwzp))
				{
					throw new InvalidCastException(@"jycwyd.jycwwx.jycwxc: " + typeof(jycwzp).FullName + " instances must be contained the collection");
				}
			}

			otherFields = new jycwyu(value);
		}
	}
}
