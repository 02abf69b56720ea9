/*
 * Keeps a fixed number of slots, each holding an object and an occupied flag. A value placed at an
 * index claims a run of consecutive slots: a ywnhmu claims tldaxd slots, anything else claims one.
 * The claim goes through snvoxs, which marks the run occupied or rolls back on a collision.
 * Removing a slot shrinks both arrays and shortens the runs of ywnhmu items that cover it.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class ywnhoj : ywnhnk
    {
        public static int saibun;
        public static int saibuo;
        public static int saibup;

        protected object[] values; // The current values
        protected int count; // The current number of slots
        /// <summary>
        /// Next free position used by snvoxn; snvoxo advances it by the claimed run length even
        /// when an explicit index was given.
        /// </summary>
        protected int nextIndex;
        protected int domainEnd;
        /// <summary>
        /// Parallel to values; a slot can be occupied without holding a value when it lies inside
        /// an earlier ywnhmu's run.
        /// </summary>
        protected bool[] occupied;

        static ywnhoj()
        {
            saibun = 1;
            saibup = ywnjqh.llstbb(6);
            saibuo = 0;
        }

        internal ywnhoj(int size)
        {
            count = size;
            nextIndex = 0;
            values = new object[size];
            occupied = new bool[size];
        }

        private int GetKind(object value)
        {
            if (value == null)
            {
                return saibuo;
            }
            if (value is ywnhmu)
            {
                return saibun;
            }
            if (value is ywnhoo)
            {
                return saibup;
            }

            return -1;
        }

        internal int snvoxn(object value)
        {
            return snvoxo(value, nextIndex);
        }

        /// <summary>
        /// Returns the index on success or -1 when any slot of the run is already taken. Null and
        /// kinds other than ywnhmu or ywnhoo throw.
        /// </summary>
        internal int snvoxo(object value, int index)
        {
            if (value == null)
            {
                throw new Exception(ywnjqk.llstbl("", 59346));
            }

            if (index < 0 || index > count)
            {
                throw new Exception(ywnjqk.llstbl("", 61817));
            }

            // Check that they are correct types
            if (GetKind(value) != saibun && GetKind(value) != saibup)
            {
                throw new System.ArgumentException(ywnjqk.llstbl("", 59896));
            }

            // Run length, for example 3 for a ywnhmu whose tldaxd is 3, which claims index,
            // index+1 and index+2.
            int domainLength = (value is ywnhmu) ? ((ywnhmu)value).tldaxd : 1;

            if (snvoxs(index, domainLength))
            {
                values[index] = value;
            }
            else
            {
                return -1;
            }

            nextIndex += domainLength;
            return index;
        }

        /// <summary>
        /// Removes one slot, so count and both arrays shrink by one, and later slots shift down by
        /// one.
        /// </summary>
        internal void snvoxp(int index)
        {
            if (index >= count || index < 0)
            {
                throw new Exception(string.Format(ywnjqk.llstbl("", 58214), index));
            }

            count -= 1;

            var flags = new bool[count];
            object[] newBuf = new object[count];
            for (int i = 0; i < index; i++)
            {
                flags[i] = occupied[i];
                newBuf[i] = values[i];
                // An earlier ywnhmu whose run reaches past the removed slot loses one slot.
                // Example: item at 0 with tldaxd 3, removing index 1: 0+3 > 1, so tldaxd becomes
                // 2. newBuf[i] and values[i] are the same object, so the change is made in place.
                if (newBuf[i] is ywnhmu && i + ((ywnhmu)newBuf[i]).tldaxd > index)
                {
                    ((ywnhmu)newBuf[i]).tldaxd = ((ywnhmu)values[i]).tldaxd - 1;
                }
            }

            for (int i = index; i < count; i++)
            {
                flags[i] = occupied[i + 1];
                newBuf[i] = values[i + 1];
            }

            // A removed ywnhmu spanning more than one slot is kept at the same index with one
            // fewer slot. It replaces the value that was shifted down into that index.
            if (values[index] is ywnhmu && ((ywnhmu)values[index]).tldaxd > 1)
            {
                newBuf[index] = values[index];
                ((ywnhmu)newBuf[index]).tldaxd -= 1;
            }

            occupied = flags;
            values = newBuf;
        }

        internal bool snvoxq(int index)
        {
            return occupied[index];
        }

        internal bool snvoxr(int index)
        {
            return snvoxs(index, 1);
        }

        /// <summary>
        /// Marks slots start to start+length-1 as occupied. On hitting a slot that is already
        /// taken, it clears the slots it marked in this call and returns false, so a failed claim
        /// leaves the flags as they were.
        /// </summary>
        internal bool snvoxs(int start, int length)
        {
            if (start < 0 || start + length > count)
            {
                throw new Exception(ywnjqk.llstbl("", 59818));
            }

            for (int i = start; i < start + length; i++)
            {
                if (occupied[i])
                {
                    for (int j = i - 1; j >= start; j--)
                    {
                        occupied[j] = false;
                    }

                    return false;
                }

                occupied[i] = true;
            }

            return true;
        }

        /// <summary>
        /// Stores directly without a run check; null is stored but leaves the slot unoccupied.
        /// </summary>
        internal void snvoxt(object value, int index)
        {
            if (occupied[index])
            {
                throw new ArgumentException(ywnjqk.llstbl("", 57578));
            }

            values[index] = value;

            if (value != null)
            {
                occupied[index] = true;
            }
        }

        public object snvoxu(int index)
        {
            if (index < 0 || index >= count)
            {
                throw new Exception(string.Format(ywnjqk.llstbl("", 62202), index, count));
            }

            return values[index];
        }

        public bool xbhwsp()
        {
            return true;
        }

        /// <summary>
        /// True when every slot holds null, including when count is zero.
        /// </summary>
        public bool snvoxv()
        {
            for (var i = 0; i < count; i++)
            {
                if (values[i] != null)
                {
                    return false;
                }
            }

            return true;
        }

        public bool xbhwsq()
        {
            return false;
        }

        /// <summary>
        /// A ywnhmz thrown by the visitor is turned into a false result.
        /// </summary>
        public bool xwowsl(ywnhnl visitor)
        {
            try
            {
                return visitor.tyvhlt(this);
            }
            catch (ywnhmz)
            {
                return false;
            }
        }

        public ArrayList ybdiqi => new ArrayList();

        public int psgnky => count;

        public int psgnkz
        {
            set => domainEnd = value;
            get => domainEnd;
        }

        public int ynqaex => ywnjqh.llstbb(79);
    }
}
