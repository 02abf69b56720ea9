/*
 * Defines an exception pair and an event-driven reader that gathers three integer entries per
 * record and stores them under a running index. HandleEntry routes each entry by its hspill name
 * into a setter that accepts only 0 to 27. A record ends on EndRecord or on character 69; it is
 * stored only if all three values were set, and the index advances either way. The listener list
 * is static, so every reader instance shares it.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
	#pragma warning disable CS1591

	internal class KnownException : Exception
	{
		public KnownException() : base()
		{
		}

		/// <summary>
		/// Passes an empty message so only the inner exception carries detail.
		/// </summary>
		public KnownException(Exception innerException) : base(string.Empty, innerException)
		{
		}

		public KnownException(string message) : base(message)
		{
		}
	}

	internal sealed class DefaultKnownException : KnownException
	{
		public DefaultKnownException() : base("Error")
		{
		}
	}

	internal abstract class ValueReaderBase
	{
		/// <summary>
		/// Static, so AddListener on any instance reaches every reader of every subclass;
		/// duplicates are not checked, so a listener added twice is called twice.
		/// </summary>
		private static readonly ArrayList listeners = new ArrayList();

		protected jbyzgv parent;

		protected jbyzhp section;

		protected bool isComplete;

		public abstract bool Begin();

		public abstract bool HandleCharacter(int character);

		public abstract bool EndRecord();

		public abstract bool HandleEntry(jbyzhp entry);

		public abstract bool EndSection();

		public abstract bool Finish();

		public abstract void Reset();

		protected ValueReaderBase()
		{
			parent = null;
		}

		protected ValueReaderBase(jbyzgv owner)
		{
			parent = owner;
		}

		/// <summary>
		/// Each Notify method forwards to every registered listener in the order added and returns
		/// a constant, not a listener result.
		/// </summary>
		protected int NotifyBegin(int value)
		{
			foreach (jbyzhd listener in listeners)
			{
				listener.xurrrg(value);
			}

			return 0;
		}

		protected jbyzhp NotifyBegin(jbyzhp entry)
		{
			foreach (jbyzhd listener in listeners)
			{
				listener.xurrrh(entry);
			}

			return null;
		}

		protected int NotifyValue(int value)
		{
			foreach (jbyzhd listener in listeners)
			{
				listener.xurrri(value);
			}

			return 0;
		}

		protected jbyzhp NotifyValue(jbyzhp entry)
		{
			foreach (jbyzhd listener in listeners)
			{
				listener.xurrrj(entry);
			}

			return null;
		}

		protected int NotifyEnd(int value)
		{
			foreach (jbyzhd listener in listeners)
			{
				listener.xurrrk(value);
			}

			return 0;
		}

		protected bool NotifyFlush()
		{
			foreach (jbyzhd listener in listeners)
			{
				listener.xurrrl();
			}

			return true;
		}

		protected jbyzhp NotifyEnd(jbyzhp entry)
		{
			foreach (jbyzhd listener in listeners)
			{
				listener.xurrrm(entry);
			}

			return null;
		}

		protected bool NotifyValue()
		{
			foreach (jbyzhd listener in listeners)
			{
				listener.xurrrn();
			}

			return true;
		}

		public bool AddListener(jbyzhd listener)
		{
			listeners.Add(listener);
			return true;
		}

		public virtual int GetCode()
		{
			return 28;
		}

		public bool IsComplete()
		{
			return isComplete;
		}

		/// <summary>
		/// When the current parent equals owner, the assignment is skipped; otherwise owner
		/// replaces it.
		/// </summary>
		public virtual void SetParent(jbyzgv owner)
		{
			if (parent != null)
			{
				if (parent.Equals(owner)) return;
			}

			parent = owner;
		}
	}

	internal sealed class TripleValueReader : ValueReaderBase
	{
		private Hashtable entries;

		private int index;

		private jbyzgu target;

		private int thirdValue = -1;

		private int pairedValueA = 27;

		private int pairedValueB = 27;

		private int secondValue = -1;

		private int firstValue = -1;

		private int extraValue = -1;

		public TripleValueReader() : base()
		{
			entries = new Hashtable();
			index = 0;
		}

		/// <summary>
		/// Reset after taking target means a new reader starts with no value set. The parameterless
		/// constructor leaves parent and target unset, so SetParent must run before a record is
		/// committed.
		/// </summary>
		public TripleValueReader(jbyzgv owner) : base(owner)
		{
			entries = new Hashtable();
			index = 0;
			target = owner.lmptft();
			Reset();
		}

		/// <summary>
		/// Example: keyname 3, keymapping 5, integer 7, then EndRecord at index 0 stores
		/// jbyzcu(3,5,7) under "0" and index becomes 1. If integer was never set, nothing is stored
		/// but index still becomes 1.
		/// </summary>
		private void CommitRecord()
		{
			if (firstValue != -1 && secondValue != -1 && thirdValue != -1)
			{
				// The two parent flags are checked separately, so a record may go to target, to
				// entries, to both, or to neither.
				if (parent.lmptgi())
					target.rggffo(index.ToString(), new jbyzcu(firstValue, secondValue, thirdValue));

				if (parent.lmptgh())
					entries[index.ToString()] = new jbyzcu(firstValue, secondValue, thirdValue);
			}

			Reset();
			index += 1;
		}

		private void SetThirdValue(int value)
		{
			if (value >= 0 && value <= 27)
			{
				thirdValue = value;
			}
		}

		private void SetSecondValue(int value)
		{
			if (value >= 0 && value <= 27)
			{
				secondValue = value;
			}
		}

		private void SetFirstValue(int value)
		{
			if (value >= 0 && value <= 27)
			{
				firstValue = value;
			}
		}

		/// <summary>
		/// At most one of the pair can hold a value below 27: setting A to 4 and then B to 9 resets
		/// A to 27. Setting 27 leaves the other value unchanged.
		/// </summary>
		private void SetPairedValueA(int value)
		{
			if (value < 0 || value > 27)
				return;

			pairedValueA = value;

			if (value >= 0 && value < 27)
				pairedValueB = 27;
		}

		private void SetExtraValue(int value)
		{
			// Values outside -1 to 47 reset to -1 rather than keeping the old value.
			if (value >= -1 && value <= 47)
				extraValue = value;
			else
				extraValue = -1;
		}

		private void SetPairedValueB(int value)
		{
			if (value < 0 || value > 27)
				return;

			pairedValueB = value;

			if (value >= 0 && value < 27)
				pairedValueA = 27;
		}

		public override bool Begin()
		{
			return true;
		}

		/// <summary>
		/// Keys are the decimal index strings written by CommitRecord, such as "0".
		/// </summary>
		public jbyzcu GetEntry(string key)
		{
			return (jbyzcu)entries[key];
		}

		public override bool HandleCharacter(int character)
		{
			// The cast keeps only the low 16 bits, so any int whose low 16 bits equal 69 ends the
			// record.
			if ((ushort)character == 69)
				CommitRecord();

			return true;
		}

		public override bool EndRecord()
		{
			CommitRecord();

			return true;
		}

		public override bool HandleEntry(jbyzhp entry)
		{
			// An entry whose name matches none of these is ignored; a later entry with the same
			// name overwrites the earlier value if it is in range.
			if (entry.hspill.Equals("integer"))
				SetThirdValue(entry.hcnurc());

			if (entry.hspill.Equals("keyname"))
				SetFirstValue(entry.hcnurc());

			if (entry.hspill.Equals("keymapping"))
				SetSecondValue(entry.hcnurc());

			if (entry.hspill.Equals("integerothermap"))
				SetPairedValueA(entry.hcnurc());

			if (entry.hspill.Equals("assx")) SetPairedValueB(entry.hcnurc());

			return true;
		}

		public override bool EndSection()
		{
			return true;
		}

		public override bool Finish()
		{
			return true;
		}

		/// <summary>
		/// Unlike the base method, this always rebinds and discards all collected entries,
		/// restarting the index at 0.
		/// </summary>
		public override void SetParent(jbyzgv owner)
		{
			parent = owner;
			entries = new Hashtable();
			index = 0;
			target = owner.lmptft();
			Reset();
		}

		public override void Reset()
		{
			// -1 marks a value as unset for CommitRecord; 27 is the pair's neutral value.
			firstValue = -1;
			secondValue = -1;
			thirdValue = -1;
			pairedValueB = 27;
			pairedValueA = 27;
			extraValue = -1;
		}
	}
}
