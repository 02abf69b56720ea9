/*
 * Holds decoding state as plain mutable data: two lists of EntryState objects, two growable byte
 * lists, one fixed-size int array and three ints exposed through pass-through properties. Nothing
 * here fills, reads or checks the data; callers do all of that through the internal members.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal class DecoderTables
    {
        private int value;
        private int secondValue;
        private int thirdValue;

        internal List<EntryState> PrimaryEntries = new List<EntryState>();

        internal List<EntryState> SecondaryEntries = new List<EntryState>();

        internal List<byte> PrimaryBytes = new List<byte>();

        internal List<byte> SecondaryBytes = new List<byte>();

        /// <summary>
        /// The length comes from an ofoxdg.ryfcoj call made as each instance is built, so each
        /// DecoderTables gets its own array.
        /// </summary>
        internal int[] Values = new int[ofoxdg.ryfcoj(31)];

        public int Value
        {
            get
            {
                return value;
            }
            set
            {
                this.value = value;
            }
        }

        internal int SecondValue
        {
            get
            {
                return secondValue;
            }
            set
            {
                secondValue = value;
            }
        }

        internal int ThirdValue
        {
            get
            {
                return thirdValue;
            }
            set
            {
                thirdValue = value;
            }
        }
    }
}
