/*
 * Computes a table-driven checksum, defines an exception that carries a rejected Encoding, and
 * models an archive entry whose name and data are slices of its package's shared Content string. A
 * Crc32 instance keeps a running register across Update calls, and the static Compute methods
 * start from a fresh register each time. A ZipEntry holds offsets into the package text and slices
 * and caches its name and data only on first read. Assigning Name or Data tells the parent
 * directory to invalidate. FullName combines the parent's Path with a name that counts the
 * same-named siblings that come before the entry.
 */
using System;
using System.Collections.Generic;
using System.Text;
namespace IronPdf.Extensions
{
    /// <summary>
    /// CRC-32 checksum calculation.
    /// </summary>
    internal sealed class Crc32 {
        /// <summary>
        /// Running register for the instance Update methods; Value reads and writes it raw, without
        /// the final complement that Update returns.
        /// </summary>
        private uint crcValue;
        private static uint[] crcTable;
        internal uint Value
        {
            get
            {
                return crcValue;
            }
            set
            {
                crcValue = value;
            }
        }
        /// <summary>
        /// Starts with all bits set and feeds the elements from the last index downward, then
        /// returns the complement.
        /// </summary>
        public static uint Compute(byte[] data)
        {
            int index = data.Length;
            uint crc = uint.MaxValue;
            while (index > ConstantTable.GetInt(0))
            {
                index -= ConstantTable.GetInt(2);
                crc = UpdateByte(data[index], crc);
            }
            return ~crc;
        }
        /// <summary>
        /// Walks the string backwards like the byte overload, but each char feeds two bytes: the
        /// shifted high part first, then the masked low part, the same order Update(ushort) uses.
        /// </summary>
        public static uint Compute(string text)
        {
            int index = text.Length;
            uint crc = uint.MaxValue;
            while (index > ConstantTable.GetInt(0))
            {
                index -= ConstantTable.GetInt(2);
                char ch = text[index];
                byte low = (byte)(ch & ConstantTable.GetInt(27));
                crc = UpdateByte((byte)(ch >> ConstantTable.GetInt(7)), crc);
                crc = UpdateByte(low, crc);
            }
            return ~crc;
        }
        /// <summary>
        /// The ushort cast keeps only the low 16 bits of value and drops the higher bits.
        /// </summary>
        internal uint Update(int value)
        {
            return Update((ushort)value);
        }
        /// <summary>
        /// Returns the complemented checksum but stores the uncomplemented register, so later calls
        /// keep extending the same checksum.
        /// </summary>
        internal uint Update(ushort value)
        {
            byte low = (byte)(value & ConstantTable.GetInt(27));
            byte high = (byte)(value >> ConstantTable.GetInt(7));
            crcValue = UpdateByte(high, crcValue);
            crcValue = UpdateByte(low, crcValue);
            return ~crcValue;
        }
        /// <summary>
        /// One table step: the register is XORed with the byte and masked to pick an entry, which
        /// is XORed with the register shifted right.
        /// </summary>
        private static uint UpdateByte(byte value, uint crc)
        {
            return crcTable[((int)crc ^ value) & ConstantTable.GetInt(27)] ^ crc >> ConstantTable.GetInt(7);
        }
    }
    /// <summary>
    /// Raised when an entry uses an unsupported encoding.
    /// </summary>
    internal sealed class ZipEncodingException : Exception {
        private Encoding encoding;
        internal ZipEncodingException(Encoding encoding)
        {
            this.encoding = encoding;
        }
        internal Encoding Encoding
        {
            get
            {
                return encoding;
            }
        }
    }
    /// <summary>
    /// An entry in the archive.
    /// </summary>
    internal sealed class ZipEntry : IComparable {
        private int index;
        /// <summary>
        /// Paired with nameOffset/nameLength and dataOffset/dataSize, which locate slices of
        /// package.Content; name and data stay null until they are first read or set.
        /// </summary>
        internal int position;
        internal string name;
        internal int nameLength;
        internal int nameOffset;
        internal ZipPackage package;
        internal ZipDirectory parent;
        private ZipEntryAttributes attributes = (ZipEntryAttributes)ConstantTable.GetInt(2);
        internal int dataLength;
        internal string data;
        internal int dataSize;
        internal int dataOffset;
        public int Index
        {
            get
            {
                return index;
            }
            internal set
            {
                index = value;
            }
        }
        public int Position
        {
            get
            {
                return position;
            }
        }
        /// <summary>
        /// Get/set the file name for this entry.
        /// </summary>
        public string Name
        {
            get
            {
                // Lowercases RawName on every read, so sorting and duplicate counting ignore case
                // while the setter stores the value as given.
                return RawName.ToLower();
            }
            set
            {
                // A null cache would make RawName slice package content again instead of keeping
                // the assigned name.
                if (value == null)
                {
                    throw new ArgumentNullException(StringTable.GetString(453416));
                }
                name = value;
                if (parent != null)
                {
                    // Lets the parent drop whatever it derived from its entries.
                    parent.Invalidate();
                }
            }
        }
        /// <summary>
        /// The name is loaded lazily here, also for Name. It is not lowercased.
        /// </summary>
        public string RawName
        {
            get
            {
                if (name == null)
                {
                    // Needs package to be set and Content to cover nameOffset plus nameLength, or
                    // Substring throws ArgumentOutOfRangeException.
                    name = package.Content.Substring(nameOffset, nameLength);
                }
                return name;
            }
        }
        /// <summary>
        /// Returns the parent info.
        /// </summary>
        public ZipPackage Package
        {
            get
            {
                return package;
            }
        }
        /// <summary>
        /// Returns the parent directory
        /// </summary>
        public ZipDirectory Parent
        {
            get
            {
                return parent;
            }
        }
        public ZipEntryAttributes Attributes
        {
            get
            {
                return attributes;
            }
            set
            {
                attributes = value;
            }
        }
        public int DataLength
        {
            get
            {
                return dataLength;
            }
        }
        public string Data
        {
            get
            {
                if (data == null)
                {
                    data = package.Content.Substring(dataOffset, dataSize);
                }
                return data;
            }
            set
            {
                // Null is accepted here; the next read then slices dataOffset and dataSize from
                // package Content again.
                data = value;
                if (parent != null)
                {
                    parent.Invalidate();
                }
            }
        }
        internal string FormattedName
        {
            get
            {
                return ZipPackage.FormatName(Name);
            }
        }
        internal string Text
        {
            get
            {
                return Data;
            }
        }
        public string FullName
        {
            get
            {
                // With no parent, the separator string is the whole prefix; otherwise it follows
                // the parent's Path.
                return (Parent == null ? StringTable.GetString(452822) : Parent.Path + StringTable.GetString(452822)) + GetUniqueName();
            }
        }
        internal ZipEntry(ZipPackage package)
        {
            this.package = package;
        }
        public int CompareTo(object obj)
        {
            ZipEntry other = obj as ZipEntry;
            if (other == null)
            {
                throw new ArgumentException(StringTable.GetString(452816));
            }
            // Compares lowercased names with the culture-sensitive string.CompareTo.
            return Name.CompareTo(other.Name);
        }
        public ZipEntry Clone()
        {
            // The copy has the same package but no parent, offsets, index or attributes; reading
            // Data here forces the lazy load.
            return new ZipEntry(package)
            {
                Name = Name,
                Data = Data
            };
        }
        /// <summary>
        /// Remove this entry from its parent directory.
        /// </summary>
        public void Remove()
        {
            // Needs a parent; with a null parent this throws NullReferenceException.
            parent.Entries.Remove(this);
        }
        /// <summary>
        /// Counts the siblings with the same lowercased name that come before this entry in
        /// Parent.Entries, starting from a table constant, and wraps the name and count between
        /// table strings.
        /// </summary>
        private string GetUniqueName()
        {
            if (Parent == null)
            {
                return Name;
            }
            int count = ConstantTable.GetInt(2);
            foreach (ZipEntry entry in (IEnumerable<ZipEntry>)Parent.Entries)
            {
                if (entry.Name != Name)
                {
                    continue;
                }
                if (entry == this)
                {
                    // Stopping at this entry means only earlier duplicates raise the count; if the
                    // entry is missing from the list, every duplicate counts.
                    break;
                }
                count += ConstantTable.GetInt(2);
            }
            // The slots are filled through table indices, and Concat joins them in array order,
            // not in the order they are assigned.
            object[] values = new object[ConstantTable.GetInt(3)];
            values[ConstantTable.GetInt(0)] = StringTable.GetString(452828);
            values[ConstantTable.GetInt(2)] = Name;
            values[ConstantTable.GetInt(4)] = StringTable.GetString(452830);
            values[ConstantTable.GetInt(5)] = count;
            values[ConstantTable.GetInt(1)] = StringTable.GetString(452824);
            return string.Concat(values);
        }
    }
}
