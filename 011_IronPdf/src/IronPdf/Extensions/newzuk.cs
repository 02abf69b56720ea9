/*
 * Keeps a fixed-capacity table of object slots with a parallel array of occupancy flags, where a
 * placed value claims a run of consecutive slots. prribl(value, index) checks the value's kind,
 * uses prribl(start, count) to claim the flags of its run, and only then stores the value at the
 * run's first slot. yke removes one slot position, shrinking the table and shortening any run that
 * crossed it. Reads go through ykg and ykf, and the visitor entry point hands the whole table to a
 * newztm.
 */
using System;
using System.Collections;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Runtime.Remoting;
using System.Resources;
using System.Security;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Security.Policy;
using Microsoft.Win32;
using System.Web;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Drawing.Imaging;
namespace IronPdf.Extensions
{
    /// <summary>
    /// The capacity, the next insertion index and both arrays are shared by every method, so the
    /// object and flag arrays must stay the same length as blwoiv.
    /// </summary>
    internal class newzuk : newztl
    {
        /// <summary>
        /// Kind codes returned by the kind checks; the static constructor sets them.
        /// </summary>
        public static int blwoir;
        public static int blwois;
        public static int blwoit;
        protected object[] blwoiu;
        protected int blwoiv;
        protected int blwoiw;
        protected int blwoix;
        protected bool[] blwoiy;
        internal newzuk(int capacity)
        {
            blwoiv = capacity;

            blwoiy = new bool[capacity];
            blwoiw = nexayw.uugero(0);
            blwoiu = new object[capacity];

        }
        /// <summary>
        /// Maps a stored slot to a kind code: blwois for empty, blwoir for newzsv, blwoit for
        /// newzup, otherwise -1.
        /// </summary>
        private int GetSlotKind(int index)
        {
            object obj = blwoiu[index];

            if (obj == null)
            {
                return blwois;
            }
            if (blwoiu[index] is newzsv)
            {
                return blwoir;
            }
            if (blwoiu[index] is newzup)
            {
                return blwoit;
            }

            return -1;
        }
        private int GetValueKind(Object value)
        {
            Object checkedValue = value;

            if (checkedValue == null)
            {
                return blwois;
            }

            if (value is newzsv)
            {
                return blwoir;
            }

            if (value is newzup)
            {
                return blwoit;
            }

            return -1;
        }
        /// <summary>
        /// Places the value at the current insertion index blwoiw.
        /// </summary>
        internal int prribm(Object value)
        {
            return prribl(value, blwoiw);
        }
        internal int prribl(Object value, int index)
        {
            Object checkedValue = value;
            if (checkedValue == null)
            {
                throw new Exception(@"", null);
            }

            // The bound check allows index equal to blwoiv; the run claim below still rejects any
            // run that ends past the capacity.
            if (index < nexayw.uugero(0) || index > blwoiv)
            {
                throw new Exception(@"", null);
            }
            if (GetValueKind(value) != blwoir && GetValueKind(value) != blwoit)
            {
                throw new ArgumentException(@"", (Exception)null);
            }

            int size;
            // A newzsv claims yigkvz slots; any other accepted value claims nexayw.uugero(2)
            // slots.
            if (value is newzsv)
            {
                size = ((newzsv)value).yigkvz;
            }
            else
            {
                size = nexayw.uugero(2);
            }

            // The value is stored only if every slot in its run was free; otherwise -1 is returned
            // and nothing is stored.
            if (prribl(index, size))
            {
                blwoiu[index] = value;
            }
            else
            {
                return -1;
            }

            // The insertion index moves by the run length minus nexayw.uugero(2).
            blwoiw += size - nexayw.uugero(2);
            return index;
        }
        internal void yke(int index)
        {
            bool[] newUsed;
            Object[] newSlots;
            int i;
            if (index >= blwoiv || index < nexayw.uugero(0))
            {
                throw new Exception(string.Format(@"", index), null);
            }

            // The table shrinks by one step and every entry after index moves down one position.
            blwoiv -= nexayw.uugero(2);
            newUsed = new bool[blwoiv];
            newSlots = new newzsv[blwoiv];
            for (i = nexayw.uugero(0); i < index; i += nexayw.uugero(2))
            {
                newUsed[i] = blwoiy[i];
                newSlots[i] = blwoiu[i];
                // A run that starts before index and reaches past it loses one step from its
                // length. For example, a run starting at 2 with yigkvz 4 gets shorter when index
                // is 3, because 2 + 4 > 3.
                if (newSlots[i] != null && i + ((newzsv)newSlots[i]).yigkvz > index)
                {
                    ((newzsv)newSlots[i]).yigkvz = ((newzsv)blwoiu[i]).yigkvz - nexayw.uugero(2);
                }
            }

            int j;
            for (j = index; j < blwoiv; j += nexayw.uugero(2))
            {
                newUsed[j] = blwoiy[j + nexayw.uugero(2)];
                newSlots[j] = blwoiu[j + nexayw.uugero(2)];
            }

            // If the removed slot began a longer run, that object stays at index with its length
            // cut by one step.
            if (blwoiu[index] != null && ((newzsv)blwoiu[index]).yigkvz > nexayw.uugero(2))
            {
                newSlots[index] = blwoiu[index];
                ((newzsv)newSlots[index]).yigkvz = ((newzsv)newSlots[index]).yigkvz - nexayw.uugero(2);
            }

            blwoiy = newUsed;
            blwoiu = newSlots;
        }
        internal bool ykf(int index)
        {
            return blwoiy[index];
        }
        internal bool prribm(int index)
        {
            return prribl(index, nexayw.uugero(2));
        }
        /// <summary>
        /// Marks the flags from start to start + count as used, one at a time; the bounds are
        /// checked before any flag changes.
        /// </summary>
        internal bool prribl(int start, int count)
        {
            if (start < nexayw.uugero(0))
            {
                throw new Exception(@"", null);
            }

            if (start + count > blwoiv)
            {
                throw new Exception(@"", null);
            }

            for (int b = start; b < start + count; b += nexayw.uugero(2))
            {
                bool used;
                used = blwoiy[b];
                if (used)
                {
                    // On hitting a used flag, clears every flag from that position back to start,
                    // then returns the same result as a rejected placement.
                    for (int c = b; c >= start; c -= nexayw.uugero(2))
                    {
                        blwoiy[c] = nexayw.uugero(0) != 0;
                    }

                    return nexayw.uugero(0) != 0;
                }

                blwoiy[b] = nexayw.uugero(2) != 0;
            }

            return nexayw.uugero(2) != 0;
        }
        /// <summary>
        /// Stores directly into a free slot; a null value leaves the flag unset, so the slot stays
        /// free.
        /// </summary>
        internal void ykh(Object value, int index)
        {
            bool b = blwoiy[index];
            if (b)
            {
                throw new ArgumentException(@"", (Exception)null);
            }

            blwoiu[index] = value;
            if (value != null)
            {
                blwoiy[index] = nexayw.uugero(2) != 0;
            }
        }
        public Object ykg(int index)
        {
            if (index < nexayw.uugero(0) || index > blwoiv)
            {
                throw new Exception(string.Format(@"", index, blwoiv), null);
            }
            return blwoiu[index];
        }
        public bool xaoieb()
        {
            return nexayw.uugero(2) != 0;
        }
        /// <summary>
        /// Returns the success result only when every slot holds null.
        /// </summary>
        public bool prribl()
        {
            for (int a = nexayw.uugero(0); a < blwoiv; a += nexayw.uugero(2))
            {
                Object obj = blwoiu[a];
                if (obj != null)
                {
                    return nexayw.uugero(0) != 0;
                }
            }

            return nexayw.uugero(2) != 0;
        }
        public bool xnwgoj()
        {
            return nexayw.uugero(0) != 0;
        }
        /// <summary>
        /// Any newzta thrown by the visitor becomes the conflict result instead of propagating.
        /// </summary>
        public bool xighnh(newztm visitor)
        {
            try
            {
                return visitor.yxqnge(this);
            }

            catch (newzta)
            {
                return nexayw.uugero(0) != 0;
            }
        }
        /// <summary>
        /// Returns a new, empty list on each read.
        /// </summary>
        public ArrayList yqkwvy
        {
            get
            {
                return new ArrayList();
            }
        }
        /// <summary>
        /// Current capacity, which drops by one step on each yke call.
        /// </summary>
        public int lmaiud
        {
            get
            {
                return blwoiv;
            }
        }
        public int lmaiue
        {
            get
            {
                return blwoix;
            }
            set
            {
                blwoix = value;
            }
        }
        public int yqkwvz
        {
            get
            {
                return nexayw.uugero(85);
            }
        }
        static newzuk()
        {
            blwoir = nexayw.uugero(2);
            blwois = nexayw.uugero(0);
            blwoit = nexayw.uugero(5);
        }
    }
}
