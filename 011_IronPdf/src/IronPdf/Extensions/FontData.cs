/*
 * Wraps raw font bytes with a 64-bit hash key that decides equality and hash codes, so two
 * instances built from identical bytes compare equal. GetOrCreate hashes the bytes first and
 * checks FontDataCache, so repeated font data resolves to one shared instance. The named overload
 * also records a name for that instance. Assigning Face fills in FontName.
 */
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Globalization;
using IronPdf;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    [DebuggerDisplay("{DebuggerDisplay}")]
    class FontData
    {
        private const uint TrueTypeCollectionTag = 1717793908u;
        /// <summary>
        /// Stored by reference, and Bytes hands out this same array, so writing into it changes the
        /// data the key was hashed from.
        /// </summary>
        private readonly byte[] bytes;
        private FontFace face;
        private string fontName;
        /// <summary>
        /// Zero means "not yet computed"; Key fills it in from the bytes on first read.
        /// </summary>
        private ulong key;
        private FontData(byte[] bytes, ulong key)
        {
            fontName = null;
            this.bytes = bytes;
            this.key = key;
        }

        internal string DebuggerDisplay
        {
            get
            {
                // Shows the font name and the key reduced modulo a table value, formatted with the
                // invariant culture so the display does not vary by locale.
                return string.Format(CultureInfo.InvariantCulture, StringTable.Get(407194), FontName, Key % (ulong)NumericTable.GetInt(2083));
            }
        }

        internal FontFace Face
        {
            get
            {
                return face;
            }

            set
            {
                face = value;
                // FontName is taken from the face's name table here, so setting null throws when
                // NameTable is read.
                fontName = value.NameTable.FontName;
            }
        }

        internal ulong Key
        {
            get
            {
                if (key == 0)
                {
                    // Lazy hash, cached for later reads. Create's table-supplied key reaches this
                    // branch only when that value is zero.
                    key = HashHelper.ComputeHash(Bytes);
                }

                return key;
            }
        }

        public static FontData Create(byte[] bytes)
        {
            return new FontData(bytes, (ulong)NumericTable.GetInt(0));
        }

        public override bool Equals(object obj)
        {
            FontData other = obj as FontData;
            // Non-FontData arguments, including null, get a fixed result from the numeric table
            // instead of a key comparison.
            if (other == null) return NumericTable.GetInt(0) != 0;
            return Key == other.Key;
        }

        public override int GetHashCode()
        {
            // Folds the 64-bit key into an int by XOR with a right-shifted copy of itself. Equal
            // keys therefore give equal hash codes, matching Equals.
            return (int)(Key >> NumericTable.GetInt(36) ^ Key);
        }

        public static FontData GetOrCreate(byte[] bytes)
        {
            ulong key = HashHelper.ComputeHash(bytes);
            FontData fontData;
            if (!FontDataCache.TryGet(key, out fontData))
            {
                fontData = new FontData(bytes, key);
                // The instance that Add returns is kept in place of the one just built.
                fontData = FontDataCache.Add(fontData);
            }

            return fontData;
        }

        public static FontData GetOrCreate(string name, byte[] bytes)
        {
            ulong key = HashHelper.ComputeHash(bytes);
            FontData fontData;
            if (FontDataCache.TryGet(key, out fontData))
            {
                // On a cache hit, the name is linked to the existing instance and no new instance
                // is created.
                FontDataCache.Register(name, fontData);
            }
            else
            {
                fontData = new FontData(bytes, key);
                FontDataCache.AddWithName(name, fontData);
            }

            return fontData;
        }

        public void OffsetKey()
        {
            // Equals and GetHashCode both derive from Key, so this changes both. An instance
            // already stored in a hash-keyed collection under its old key will no longer be found
            // there.
            key += (ulong)NumericTable.GetLong(36);
        }

        public byte[] Bytes
        {
            get
            {
                return bytes;
            }
        }

        public string FontName
        {
            get
            {
                return fontName;
            }
        }
    }
}
