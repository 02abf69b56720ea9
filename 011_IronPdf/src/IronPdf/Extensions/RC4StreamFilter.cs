using System;

namespace IronPdf.Extensions
{
    /// <summary>Implements the <see cref="StreamFilter" /> using a RC4 operation.</summary>
    /// <seealso cref="StreamFilter" />
    internal sealed partial class RC4StreamFilter : StreamFilter
    {
        /// <summary>Carries the key the permutation table is built from.</summary>
        private byte[] _key;

        /// <summary>Carries the permutation table of ARC4.</summary>
        private readonly byte[] _table = new byte[256];

        /// <summary>Gets the kind of this filter.</summary>
        public StreamFilterType FilterType
        {
            get { return StreamFilterType.RC4; }
        }

        /// <summary>Stores a copy of the key taken from the given slice.</summary>
        public void SetKey(byte[] key, int offset, int length)
        {
            // Copying the slice keeps later changes to the caller's array from altering the key.
            _key = new byte[length];
            Array.Copy(key, offset, _key, 0, length);
        }

        /// <summary>Rebuilds the permutation table from the key and transforms the data.</summary>
        public byte[] Process(byte[] data, bool encrypt)
        {
            // The table is rebuilt before every pass so each call starts from the same key state;
            // RC4 is symmetric, so the encrypt flag does not change the result.
            InitializeTable(_key);
            return Transform(data);
        }

        /// <summary>XORs the data with the keystream generated from the permutation table.</summary>
        public byte[] Transform(byte[] data)
        {
            int length = data.Length;
            // Each call starts a fresh keystream at i = j = 0 but keeps the table as left by the
            // previous call, so repeated calls continue the permutation rather than restart it.
            byte[] result = new byte[length];
            int i = 0;
            int j = 0;
            for (int n = 0; n < length; n++)
            {
                i = (i + 1) & 255;
                j = (_table[i] + j) & 255;
                byte swap = _table[i];
                _table[i] = _table[j];
                _table[j] = swap;
                // The & 255 masks keep every index within the 256-entry table.
                result[n] = (byte)(data[n] ^ _table[(_table[i] + _table[j]) & 255]);
            }
            return result;
        }
    }
}
