/*
 * Builds identifiers by appending a random byte buffer, rendered as text in one of three ways
 * chosen by Mode, to a prefix and then cutting the whole result to Length characters. The
 * constructors validate the prefix and length, create the random source and start in mode juesvv.
 * Prefix, Length and Mode can be changed afterwards, and each Generate call reads their current
 * values. Create builds a throwaway instance and returns a single ID from it.
 */
using System;
using System.Security.Cryptography;
using System.Text;
namespace IronPdf.Extensions
{
    internal sealed class RandomIdGenerator
    {
        public string Prefix
        {
            get
            {
                return _prefix;
            }
            set
            {
                // A null prefix is rejected here, so Generate can always append it.
                if ((value != null ? 0 : 1) != 0)
                {
                    throw new System.ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(88655), 1371));
                }
                _prefix = value;
            }
        }
        public int Length
        {
            get
            {
                return _length;
            }
            set
            {
                // Zero or negative values are rejected. Length counts the prefix too, because
                // Generate cuts the whole builder at _length.
                if (value <= 0)
                {
                    throw new System.ArgumentOutOfRangeException(esyqgv.jnswvf(esyylf.vnctqi(88703), 1372), esyqgv.jnswvf(esyylf.vnctqi(88687), 1373));
                }
                _length = value;
            }
        }
        public esypss Mode
        {
            get
            {
                return _mode;
            }
            set
            {
                _mode = value;
            }
        }
        /// <summary>
        /// The arguments are checked here with this constructor's own messages before the property
        /// setters run, so the setters' checks are never reached from this path.
        /// </summary>
        public RandomIdGenerator(string prefix, int length)
        {
            if ((prefix != null ? 0 : 1) != 0)
            {
                throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(89035), 1374));
            }
            if (length <= 0)
            {
                throw new ArgumentOutOfRangeException(esyqgv.jnswvf(esyylf.vnctqi(89062), 1375));
            }
            Prefix = prefix;
            Length = length;
            _random = new esyqai();
            _mode = esypss.juesvv;
        }
        public RandomIdGenerator(string prefix) : this(prefix, 7)
        {
        }
        /// <summary>
        /// Chains through the one-argument constructor, so it also gets length 7 and the default
        /// mode.
        /// </summary>
        public RandomIdGenerator() : this(esyqgv.jnswvf(esyylf.vnctqi(88977), 1376))
        {
        }
        public static string Create(string prefix, int length)
        {
            return new RandomIdGenerator(prefix, length).Generate();
        }
        /// <summary>
        /// The result starts with the prefix. With a 3-character prefix and length 7, only 4 random
        /// characters remain. A prefix of 7 or more characters yields just its first 7 characters.
        /// </summary>
        public string Generate()
        {
            // Buffer size follows from length: 7 gives 7*2+2 = 16 bytes, so at least _length bytes
            // are formatted and the output reaches _length characters before ToString(0, _length).
            var randomData = new byte[_length * 2 + 2];
            var sb = new StringBuilder();
            var mode = _mode;
            sb.Append(_prefix);
            // A fresh buffer is filled on every call, so repeated calls never reuse the same
            // bytes.
            _random.NextBytes(randomData);
            switch (mode)
            {
                case esypss.juesvv:
                    sb.Append(FormatBytes(randomData));
                    break;
                case esypss.juesvw:
                    sb.Append(FormatBytesAlternate(randomData));
                    break;
                case esypss.juesvx:
                    {
                        var w = new esypwu();
                        sb.Append(w.spafyd(randomData));
                        break;
                    }
                // Any other mode value throws here, after the random bytes have already been
                // drawn.
                default:
                    throw new NotSupportedException(esyqgv.jnswvf(esyylf.vnctqi(88984), 1377));
            }
            return sb.ToString(0, _length);
        }
        private static string FormatBytes(byte[] data)
        {
            var sb = new StringBuilder(data.Length * 4);
            // Only bytes at even indexes are formatted. A 16-byte buffer (length 7) contributes 8
            // values, and the odd-indexed bytes are drawn but not read.
            for (var i = 0; i < data.Length; i += 2)
            {
                sb.AppendFormat(esyqgv.jnswvf(esyylf.vnctqi(88936), 1378), data[i]);
            }
            return sb.ToString();
        }
        private static string FormatBytesAlternate(byte[] data)
        {
            var sb = new StringBuilder(data.Length * 4);
            for (var i = 0; i < data.Length; i += 2)
            {
                // Steps through the buffer the same way as FormatBytes; only the format string
                // applied to each byte differs.
                sb.AppendFormat(esyqgv.jnswvf(esyylf.vnctqi(88859), 1379), data[i]);
            }
            return sb.ToString();
        }
        private string _prefix;
        private int _length;
        /// <summary>
        /// Created once per instance and reused by every Generate call on it.
        /// </summary>
        private esyqai _random;
        private esypss _mode;
    }
}
