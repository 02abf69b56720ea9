/*
 * Holds an array of names and finds a value's index in it, either by a plain forward scan or by a
 * locked backward scan that skips entries the integrity object rejects; IndexOf picks the scan by
 * its flag.
 */
using System;
using System.Threading;

namespace IronPdf.Extensions
{
    internal class NameTable
    {
        /// <summary>
        /// Stored as passed in, not copied, so changes the caller makes to the array show through
        /// Names and both scans.
        /// </summary>
        private readonly string[] names;

        private readonly int count;

        private const int Marker = 6551;

        internal NameTable()
        {
            count = ofoxdg.ryfcoj(2264);
            names = Array.Empty<string>();
        }

        internal NameTable(string[] values, int count)
        {
            this.count = count;
            names = values;
        }

        internal int IndexOf(string value, bool fullHashCode, ofovtf integrity)
        {
            if (!fullHashCode)
            {
                return FindFirst(value);
            }
            return FindLast(value, integrity);
        }

        /// <summary>
        /// Returns the first matching index, or -1 when nothing matches, including on an empty
        /// array.
        /// </summary>
        internal int FindFirst(string value)
        {
            for (int i = ofoxdg.ryfcoj(0); i < names.Length; i += ofoxdg.ryfcoj(1))
            {
                if (string.Equals(names[i], value, (StringComparison)ofoxdg.ryfcoj(8)))
                {
                    return i;
                }
            }
            return -1;
        }

        private int FindLast(string value, ofovtf integrity)
        {
            int found = -1;
            object sync = integrity.qotcuv;
            bool lockTaken = false;
            try
            {
                // The scan runs under a lock on integrity's qotcuv object; the finally block
                // releases it only if Enter succeeded.
                Monitor.Enter(sync, ref lockTaken);
                for (int i = names.Length - ofoxdg.ryfcoj(1); i >= ofoxdg.ryfcoj(0); i -= ofoxdg.ryfcoj(1))
                {
                    if (string.Equals(names[i], value, (StringComparison)ofoxdg.ryfcoj(32)) && !integrity.lyjxdx(i))
                    {
                        // A second qualifying match returns a fixed code instead of an index; one
                        // match gives its index, and none gives -1.
                        if (found != -1)
                        {
                            return ofoxdg.ryfcoj(26);
                        }
                        found = i;
                    }
                }
            } finally {
                if (lockTaken){
                    Monitor.Exit(sync);
                }
            }
            return found;
        }

        internal string[] Names => names;

        internal static NameTable Empty = new NameTable();
    }
}
