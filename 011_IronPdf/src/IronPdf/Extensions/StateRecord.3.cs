/*
 * Holds one record of mutable state made of integer fields, a flag and a ShortTable reference.
 * Eight private values are reached through matching properties, while the slots, flag and table
 * are internal fields. CopyFrom overwrites every field from another record, and CreateArray builds
 * an array of freshly constructed records.
 */
using System;

namespace IronPdf.Extensions
{
    internal class StateRecord
    {
        /// <summary>
        /// Outside the class these are reached only through Value1 to Value8.
        /// </summary>
        private int value1, value2, value3, value4, value5, value6, value7, value8;
        internal int slot1, slot2, slot3;
        internal int slot4;
        internal int slot5;
        internal bool flag;
        internal int slot6, slot7, slot8, slot9, slot10, slot11;
        internal ShortTable table;

        /// <summary>
        /// Every field is set to the value the runtime already gives a new object, and table starts
        /// null.
        /// </summary>
        internal StateRecord()
        {
            value1 = 0;
            value2 = 0;
            value3 = 0;
            value4 = 0;
            value5 = 0;
            value6 = 0;
            value7 = 0;
            value8 = 0;
            slot1 = 0;
            slot2 = 0;
            slot3 = 0;
            slot4 = 0;
            slot5 = 0;
            flag = false;
            slot6 = 0;
            slot7 = 0;
            slot8 = 0;
            slot9 = 0;
            slot10 = 0;
            slot11 = 0;
            table = null;
        }

        /// <summary>
        /// This is a shallow copy: the ShortTable reference is shared, so afterwards both records
        /// see the same values array and flag. A null source throws NullReferenceException.
        /// </summary>
        internal void CopyFrom(StateRecord source)
        {
            value1 = source.value1;
            value2 = source.value2;
            value3 = source.value3;
            value4 = source.value4;
            value5 = source.value5;
            value6 = source.value6;
            value7 = source.value7;
            value8 = source.value8;
            slot1 = source.slot1;
            slot2 = source.slot2;
            slot3 = source.slot3;
            slot4 = source.slot4;
            slot5 = source.slot5;
            flag = source.flag;
            slot6 = source.slot6;
            slot7 = source.slot7;
            slot8 = source.slot8;
            slot9 = source.slot9;
            slot10 = source.slot10;
            slot11 = source.slot11;
            table = source.table;
        }

        public int Value1 { get => value1; set => value1 = value; }

        public int Value2 { get => value2; set => value2 = value; }

        public int Value3 { get => value3; set => value3 = value; }

        public int Value4 { get => value4; set => value4 = value; }

        public int Value5 { get => value5; set => value5 = value; }

        public int Value6 { get => value6; set => value6 = value; }

        public int Value7 { get => value7; set => value7 = value; }

        public int Value8 { get => value8; set => value8 = value; }

        /// <summary>
        /// slot4 alone gets a read-only property; the other slots are used directly as fields.
        /// </summary>
        public int Slot4 => slot4;

        internal static StateRecord[] CreateArray(int count)
        {
            // Counts below the lmbyhb.ykscjw(0) bound throw ArgumentOutOfRangeException before any
            // array is allocated.
            if (count < lmbyhb.ykscjw(0))
                throw new System.ArgumentOutOfRangeException(lmbyha.ykscjw(20313));
            StateRecord[] records = new StateRecord[count];
            // Each element visited gets its own new record, so callers do not find null entries
            // there and no two indexes share state.
            for (int i = lmbyhb.ykscjw(0); i < records.Length; i += lmbyhb.ykscjw(1))
            {
                records[i] = new StateRecord();
            }
            return records;
        }
    }
}
