/*
 * Keeps a running table-driven CRC-32 checksum and builds key metadata from reflection. In the
 * metadata part, KeyInfoAttribute marks fields. DictionaryMeta scans a type's fields, reads each
 * marked field's value as a key string, and maps that key to a KeyDescriptor copied from the
 * attribute. KeyDescriptor then gives a value type, either from the attribute's explicit type or
 * from bits of KeyType. Crc32 holds one crc value that Update calls fold bytes into, so a caller
 * may checksum data in pieces.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
namespace IronPdf.Extensions
{
    internal sealed class Crc32 : dttlze
    {
        /// <summary>
        /// Update XORs crc with this all-ones mask on entry and on exit, which inverts every bit
        /// both times.
        /// </summary>
        private const uint CrcSeed = 0xFFFFFFFF;
        private static readonly uint[] crcTable;
        /// <summary>
        /// Does the same single-byte step as the loop in Update: it indexes the table with the low
        /// bits of crc XOR the byte and combines the entry with crc shifted right. It skips the
        /// entry and exit inversion, so callers handle that themselves.
        /// </summary>
        internal static uint UpdateCrc(uint crc, byte value) => crcTable[(((int)crc ^ value) & dttmln.egwpxv(29))] ^ (crc >> dttmln.egwpxv(8));
        /// <summary>
        /// Holds the finished, already inverted checksum between calls, which is why Update
        /// re-inverts it before adding more bytes.
        /// </summary>
        private uint crc;
        /// <summary>
        /// The setter casts the long to uint, so any bits above 32 are dropped. Setting a saved
        /// value lets a checksum carry on from where it stopped.
        /// </summary>
        public long Value
        {
            get
            {
                return crc;
            }
            set
            {
                crc = (uint)value;
            }
        }
        public void Reset()
        {
            crc = (uint)dttmln.egwpxv(0);
        }
        /// <summary>
        /// Covers the whole array. The null check must come first, because buffer.Length is read
        /// when passing the count on.
        /// </summary>
        public void Update(byte[] buffer)
        {
            if (buffer == null)
                throw new ArgumentNullException(dttmlo.bbcvlm("", 60122));
            Update(buffer, dttmln.egwpxv(0), buffer.Length);
        }
        /// <summary>
        /// Checks run in order: null buffer, negative count, then an offset/count range that would
        /// go past the array's end.
        /// </summary>
        public void Update(byte[] buffer, int offset, int count)
        {
            if (buffer == null)
                throw new ArgumentNullException(dttmlo.bbcvlm("", 63608));
            if (count < dttmln.egwpxv(0))
                throw new ArgumentOutOfRangeException(dttmlo.bbcvlm("", 57667), dttmlo.bbcvlm("", 60206));
            if (offset < dttmln.egwpxv(0) || offset + count > buffer.Length)
                throw new ArgumentOutOfRangeException(dttmlo.bbcvlm("", 63549));
            // Undoes the inversion applied at the end of the last call. Chained calls over the
            // pieces of a buffer therefore give the same result as one call over the whole buffer.
            // With count zero, the two inversions cancel and crc is unchanged.
            crc ^= CrcSeed;
            // The count is reduced before each step, and the loop ends once it goes negative.
            while ((count -= dttmln.egwpxv(2)) >= dttmln.egwpxv(0))
            {
                // The current position is taken before offset moves forward, so each step reads
                // the byte at the old offset.
                int index = offset;
                offset += dttmln.egwpxv(2);
                crc = crcTable[((int)crc ^ buffer[index]) & dttmln.egwpxv(29)] ^ (crc >> dttmln.egwpxv(8));
            }
            crc ^= CrcSeed;
        }
    }

    /// <summary>
    /// Constructors set version, key type and object type. FixedValue can only be set through its
    /// property, which makes it settable as a named argument in attribute usage.
    /// </summary>
    internal class KeyInfoAttribute : Attribute
    {
        private string version = dttmlo.bbcvlm("", 62136);
        public KeyInfoAttribute()
        {
        }
        public KeyInfoAttribute(int keyType)
        {
            this.version = dttmlo.bbcvlm("", 61652);
            this.KeyType = keyType;
        }
        public KeyInfoAttribute(string version, int keyType)
        {
            // This assignment is overwritten at once by the version parameter on the next line.
            this.version = dttmlo.bbcvlm("", 60943);
            this.version = version;
            this.KeyType = keyType;
        }
        public KeyInfoAttribute(int keyType, Type objectType)
        {
            this.version = dttmlo.bbcvlm("", 61235);
            this.KeyType = keyType;
            this.objectType = objectType;
        }
        public KeyInfoAttribute(string version, int keyType, Type objectType)
        {
            this.version = version;
            this.KeyType = keyType;
            this.objectType = objectType;
        }
        private int keyType;
        private Type objectType;
        private string fixedValue;
        public string Version
        {
            get
            {
                return this.version;
            }
            set
            {
                this.version = value;
            }
        }
        public int KeyType
        {
            get
            {
                return this.keyType;
            }
            set
            {
                this.keyType = value;
            }
        }
        public Type ObjectType
        {
            get
            {
                return this.objectType;
            }
            set
            {
                this.objectType = value;
            }
        }
        public string FixedValue
        {
            get
            {
                return this.fixedValue;
            }
            set
            {
                this.fixedValue = value;
            }
        }
    }

    internal class DictionaryMetaFactory
    {
        /// <summary>
        /// Builds a new DictionaryMeta on every call, so each call scans the type's fields again.
        /// </summary>
        internal static DictionaryMeta CreateMeta(Type type) => new DictionaryMeta(type);
    }

    /// <summary>
    /// Takes a copy of the attribute's values when it is built, so later changes to the attribute
    /// do not reach it.
    /// </summary>
    internal sealed class KeyDescriptor
    {
        public KeyDescriptor(KeyInfoAttribute attribute)
        {
            this.keyVersion = attribute.Version;
            this.keyType = attribute.KeyType;
            this.fixedValue = attribute.FixedValue;
            this.objectType = attribute.ObjectType;
            // Only an empty version is replaced with the default. A null version does not equal ""
            // and stays null.
            if (this.keyVersion == "")
                this.keyVersion = dttmlo.bbcvlm("", 61919);
        }
        private string keyVersion;
        private int keyType;
        private string keyValue;
        private readonly string fixedValue;
        private Type objectType;
        public string KeyVersion
        {
            get
            {
                return this.keyVersion;
            }
            set
            {
                this.keyVersion = value;
            }
        }
        public int KeyType
        {
            get
            {
                return this.keyType;
            }
            set
            {
                this.keyType = value;
            }
        }
        public string KeyValue
        {
            get
            {
                return this.keyValue;
            }
            set
            {
                this.keyValue = value;
            }
        }
        public string FixedValue
        {
            get
            {
                return this.fixedValue;
            }
        }
        public Type ObjectType
        {
            get
            {
                return this.objectType;
            }
            set
            {
                this.objectType = value;
            }
        }
        /// <summary>
        /// True when the bits chosen by the mask are all clear in keyType.
        /// </summary>
        public bool CanBeIndirect
        {
            get
            {
                return (keyType & dttmln.egwpxv(342)) == dttmln.egwpxv(0);
            }
        }
        /// <summary>
        /// An explicit ObjectType always wins. Otherwise the masked bits of keyType, shifted by a
        /// fixed offset, pick a type in the switch. Offsets 8 and 9 both give the same type, and
        /// offsets 11 to 13 give null.
        /// </summary>
        public Type GetValueType()
        {
            Type type = this.objectType;
            if (type == null)
            {
                int valueType = this.keyType & dttmln.egwpxv(1194);
                switch (valueType - dttmln.egwpxv(2))
                {
                    case 0:
                        type = typeof(dttmad);
                        break;
                    case 1:
                        type = typeof(dttmat);
                        break;
                    case 2:
                        type = typeof(dttlzm);
                        break;
                    case 3:
                        type = typeof(dttlzz);
                        break;
                    case 4:
                        type = typeof(dttmap);
                        break;
                    case 5:
                        type = typeof(dttlzt);
                        break;
                    case 6:
                        type = typeof(dttmar);
                        break;
                    case 7:
                        type = typeof(dttlzl);
                        break;
                    case 8:
                        type = typeof(dttlzu);
                        break;
                    case 9:
                        type = typeof(dttlzu);
                        break;
                    case 10:
                        type = typeof(dttlzr);
                        break;
                    case 11:
                    case 12:
                    case 13:
                        break;
                    case 14:
                        type = typeof(dttlzs);
                        break;
                    case 15:
                        type = typeof(dttmdz);
                        break;
                    // Masked values outside the switch range are checked against a few specific
                    // constants. Some throw NotImplementedException and one returns null. Any
                    // other value falls through and returns null.
                    default:
                        if (valueType == dttmln.egwpxv(19))
                            throw new NotImplementedException(dttmlo.bbcvlm("", 57612));
                        if (valueType > dttmln.egwpxv(19))
                        {
                            if (valueType == dttmln.egwpxv(75))
                                throw new NotImplementedException(dttmlo.bbcvlm("", 61905));
                            if (valueType == dttmln.egwpxv(72))
                                throw new NotImplementedException(dttmlo.bbcvlm("", 60220));
                            if (valueType == dttmln.egwpxv(186))
                                return null;
                        }
                        break;
                }
            }
            return type;
        }
    }

    /// <summary>
    /// Maps key strings to descriptors for the fields of one type, built once in the constructor.
    /// </summary>
    internal class DictionaryMeta
    {
        public DictionaryMeta(Type type)
        {
            keyDescriptors = new Dictionary<string, KeyDescriptor>();
            foreach (FieldInfo field in type.GetFields((BindingFlags)dttmln.egwpxv(138)))
            {
                // Reads KeyInfoAttribute from the field. The inherit flag comes from comparing a
                // constant with zero.
                object[] attributes = field.GetCustomAttributes(typeof(KeyInfoAttribute), dttmln.egwpxv(0) != 0);
                // A field is registered only when its attribute count equals this constant.
                if (attributes.Length == dttmln.egwpxv(2))
                {
                    KeyDescriptor descriptor = new KeyDescriptor((KeyInfoAttribute)attributes[dttmln.egwpxv(0)]);
                    // GetValue(null) reads the field with no instance, which only works for static
                    // fields. The cast needs the value to be a string or null.
                    descriptor.KeyValue = (string)field.GetValue(null);
                    // The indexer assigns rather than adds, so a later field with the same key
                    // value replaces the earlier one. A null key value makes this throw
                    // ArgumentNullException.
                    keyDescriptors[descriptor.KeyValue] = descriptor;
                }
            }
        }
        private readonly Dictionary<string, KeyDescriptor> keyDescriptors;
        /// <summary>
        /// A key that is not found returns null, because TryGetValue leaves the out value at its
        /// default. A null key throws.
        /// </summary>
        public KeyDescriptor this[string key]
        {
            get
            {
                KeyDescriptor a;
                keyDescriptors.TryGetValue(key, out a);
                return a;
            }
        }
    }
}
