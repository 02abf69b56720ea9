/*
 * Keeps a growable char array with a separate logical length: callers call Reserve to claim room,
 * then write characters through the indexer or the exposed Buffer array. Reserve is the only
 * method that enlarges storage. TrimExcess shrinks the array to the logical length, and Clone
 * copies both.
 */
using System;
using ns94;

namespace IronPdf.Extensions
{
    internal sealed class CharBuffer : ICloneable
    {
        private readonly static int DefaultGrowth;
        private char[] buffer;
        /// <summary>
        /// Number of extra slots each enlargement adds; fixed once the object is built.
        /// </summary>
        private readonly int growth;
        /// <summary>
        /// Count of characters in use, which can be smaller than buffer.Length.
        /// </summary>
        private int length;

        static CharBuffer()
        {
            DefaultGrowth = jbzaiw.upnwfu(49);
        }

        public CharBuffer()
            : this(DefaultGrowth)
        {
        }

        public CharBuffer(int growth)
        {
            // A growth value not above the jbzaiw.upnwfu threshold falls back to DefaultGrowth.
            if (growth > jbzaiw.upnwfu(0))
            {
                this.growth = growth;
            }
            else
            {
                this.growth = DefaultGrowth;
            }
            buffer = new char[this.growth];
            length = jbzaiw.upnwfu(0);
        }

        public CharBuffer(char[] chars)
        {
            growth = DefaultGrowth;
            // The caller's array is used directly, not copied, and counts as fully used.
            buffer = chars;
            length = chars.Length;
        }

        public CharBuffer(char[] chars, int growth)
        {
            if (growth > jbzaiw.upnwfu(0))
            {
                this.growth = growth;
            }
            else
            {
                this.growth = DefaultGrowth;
            }
            buffer = chars;
            length = chars.Length;
        }

        public char this[int index]
        {
            get
            {
                // Indexes the raw array, so slots past Length but within Capacity can also be read
                // and written.
                return buffer[index];
            }
            set
            {
                buffer[index] = value;
            }
        }

        /// <summary>
        /// Returns the old Length as the offset where the caller writes count characters. Example:
        /// capacity 16, length 10, growth 8, Reserve(6) gives 16 &gt;= 16, so a 24-slot array takes
        /// the copied contents, length becomes 16, and 10 is returned.
        /// </summary>
        public int Reserve(int count)
        {
            int result = length;
            int num = buffer.Length;
            int num2 = length + count;
            // Uses >=, so a request that exactly fills the array still grows it.
            if (num2 >= num)
            {
                char[] destinationArray = new char[num + growth];
                Array.Copy(buffer, jbzaiw.upnwfu(0), destinationArray, jbzaiw.upnwfu(0), num);
                buffer = destinationArray;
            }
            length += count;
            return result;
        }

        public void Reset()
        {
            length = jbzaiw.upnwfu(0);
        }

        public object Clone()
        {
            // The clone gets its own array copy, so writes to one buffer do not show in the other.
            return new CharBuffer((char[])buffer.Clone(), growth)
            {
                length = length
            };
        }

        public void TrimExcess()
        {
            if (length < buffer.Length)
            {
                char[] destinationArray = new char[length];
                Array.Copy(buffer, jbzaiw.upnwfu(0), destinationArray, jbzaiw.upnwfu(0), length);
                buffer = destinationArray;
            }
        }

        public char[] Buffer
        {
            get
            {
                return buffer;
            }
        }

        public int Capacity
        {
            get
            {
                return buffer.Length;
            }
        }

        public int Length
        {
            get
            {
                return length;
            }
        }
    }
}
