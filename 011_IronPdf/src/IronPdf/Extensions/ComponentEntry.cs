/*
 * Holds one entry's eight integer parameters, internal working values, a flag and an optional
 * ShortTable, plus CreateArray to build several entries at once. Outside callers use the Parameter
 * properties, while internal code reads and writes the Value fields, Flag, ResultValue and Table
 * directly. Result is a read-only view of ResultValue.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ComponentEntry
    {
        /// <summary>
        /// Backing fields for Parameter1 to Parameter8. The properties do no checks, so any int,
        /// including a negative one, is stored as given.
        /// </summary>
        private int parameter1;

        private int parameter2;

        private int parameter3;

        private int parameter4;

        private int parameter5;

        private int parameter6;

        private int parameter7;

        private int parameter8;

        internal int Value1;

        internal int Value2;

        internal int Value3;

        /// <summary>
        /// Starts at 0 and changes only when internal code assigns it, because Result exposes it
        /// without a setter.
        /// </summary>
        internal int ResultValue;

        internal int Value4;

        internal bool Flag;

        internal int Value5;

        internal int Value6;

        internal int Value7;

        internal int Value8;

        internal int Value9;

        internal int Value10;

        /// <summary>
        /// The constructor does not assign Table, so it stays null until internal code sets it.
        /// </summary>
        internal ShortTable Table;

        internal ComponentEntry()
        {
        }

        public int Parameter1
        {
            get
            {
                return parameter1;
            }
            set
            {
                parameter1 = value;
            }
        }

        public int Parameter2
        {
            get
            {
                return parameter2;
            }
            set
            {
                parameter2 = value;
            }
        }

        public int Parameter3
        {
            get
            {
                return parameter3;
            }
            set
            {
                parameter3 = value;
            }
        }

        public int Parameter4
        {
            get
            {
                return parameter4;
            }
            set
            {
                parameter4 = value;
            }
        }

        public int Parameter5
        {
            get
            {
                return parameter5;
            }
            set
            {
                parameter5 = value;
            }
        }

        public int Parameter6
        {
            get
            {
                return parameter6;
            }
            set
            {
                parameter6 = value;
            }
        }

        public int Parameter7
        {
            get
            {
                return parameter7;
            }
            set
            {
                parameter7 = value;
            }
        }

        public int Parameter8
        {
            get
            {
                return parameter8;
            }
            set
            {
                parameter8 = value;
            }
        }

        public int Result => ResultValue;

        internal static ComponentEntry[] CreateArray(int count)
        {
            int num = count;
            int num2 = vswqqf.ymnhmm(0);
            // A count below the bound returned by vswqqf.ymnhmm(0) throws before any allocation,
            // so a bad count never produces an array.
            if (num < num2)
            {
                throw new ArgumentOutOfRangeException(vswqqi.ymnhmw("蔆献驎괔驶됸ꙴ⥦賘デ窓盪づ摦輨莓郑첡", 59560));
            }

            ComponentEntry[] array = new ComponentEntry[count];
            ComponentEntry[] array2 = array;
            int num3 = vswqqf.ymnhmm(0);
            // A new array of a class type starts with every slot null. This loop puts a separately
            // constructed entry at each index it visits, starting at vswqqf.ymnhmm(0) and stepping
            // by vswqqf.ymnhmm(1), so the entries share no state.
            while (num3 < array2.Length)
            {
                array2[num3] = new ComponentEntry();
                num3 += vswqqf.ymnhmm(1);
            }

            return array2;
        }
    }
}
