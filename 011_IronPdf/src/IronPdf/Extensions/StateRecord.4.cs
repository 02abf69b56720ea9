/*
 * Stores a set of integer state values, a flag and a shared FlagTable reference, and can overwrite
 * one record with the contents of another. The eight private values are reached through Value1 to
 * Value8, while the Option fields, Enabled and Table are set directly. CopyFrom assigns every
 * field from the source, and CreateArray builds an array in which each slot holds its own new
 * record.
 */
using System;

namespace IronPdf.Extensions
{
	/// <summary>
	/// A record of state values that can be copied from another record.
	/// </summary>
	internal class StateRecord
	{
		private int value1;
		private int value2;
		private int value3;
		private int value4;
		private int value5;
		private int value6;
		private int value7;
		private int value8;

		internal int Option1;
		internal int Option2;
		internal int Option3;
		internal int Option4;
		internal int Option5;
		internal bool Enabled;
		internal int Option6;
		internal int Option7;
		internal int Option8;
		internal int Option9;
		internal int Option10;
		internal int Option11;

		/// <summary>
		/// After CopyFrom, both records point to the same FlagTable instance, not to separate
		/// copies.
		/// </summary>
		internal FlagTable Table;

		/// <summary>
		/// Initializes new instance of the StateRecord class
		/// </summary>
		internal StateRecord()
		{
		}

		/// <summary>
		/// Copies all values from another record.
		/// </summary>
		/// <param name="source">The source record.</param>
		internal void CopyFrom(StateRecord source)
		{
			// A null source throws NullReferenceException on this first read, before any field of
			// this record has changed.
			this.value1 = source.value1;
			this.value2 = source.value2;
			this.value3 = source.value3;
			this.value4 = source.value4;
			this.value5 = source.value5;
			this.value6 = source.value6;
			this.value7 = source.value7;
			this.value8 = source.value8;
			this.Option1 = source.Option1;
			this.Option2 = source.Option2;
			this.Option3 = source.Option3;
			this.Option4 = source.Option4;
			this.Option5 = source.Option5;
			this.Enabled = source.Enabled;
			this.Option6 = source.Option6;
			this.Option7 = source.Option7;
			this.Option8 = source.Option8;
			this.Option9 = source.Option9;
			this.Option10 = source.Option10;
			this.Option11 = source.Option11;
			// This copies only the reference, so a change to the table's Flag or Values made
			// through either record shows up in both.
			this.Table = source.Table;
		}
		public int Value1
		{
			get { return this.value1; }
			set { this.value1 = value; }
		}
		public int Value2
		{
			get { return this.value2; }
			set { this.value2 = value; }
		}
		public int Value3
		{
			get { return this.value3; }
			set { this.value3 = value; }
		}
		public int Value4
		{
			get { return this.value4; }
			set { this.value4 = value; }
		}
		public int Value5
		{
			get { return this.value5; }
			set { this.value5 = value; }
		}
		public int Value6
		{
			get { return this.value6; }
			set { this.value6 = value; }
		}
		public int Value7
		{
			get { return this.value7; }
			set { this.value7 = value; }
		}
		public int Value8
		{
			get { return this.value8; }
			set { this.value8 = value; }
		}
		/// <summary>
		/// This gives read-only access to Option4, but the field itself can still be written
		/// directly.
		/// </summary>
		public int Option4Value
		{
			get { return this.Option4; }
		}

		/// <summary>
		/// Initializes array of StateRecord instances
		/// </summary>
		/// <param name="count">The number of records.</param>
		/// <returns>Initialized array of StateRecord instances.</returns>
		internal static StateRecord[] CreateArray(int count)
		{
			// A negative count is rejected before anything is allocated, while a count of zero
			// passes and returns an empty array.
			if (count < 0)
			{
				throw new ArgumentOutOfRangeException("kccd");
			}

			StateRecord[] records = new StateRecord[count];

			// A new array holds only nulls, so each slot is filled here. For example, a count of 3
			// yields three distinct records.
			for (int i = 0; i < records.Length; i++)
			{
				records[i] = new StateRecord();
			}

			return records;
		}
	}
}
