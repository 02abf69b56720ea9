/*
 * Parses a key string into an immutable vswkzs that carries a name, a timestamp, an identifier and
 * a hash. yichvj may strip a leading prefix and then splits the key into parts. It requires an
 * exact part count and Base64-decodes the second part to a fixed-length buffer. From that buffer
 * it takes the identifier and the timestamp, and it recomputes a hash that must match the last
 * part. Any failed check or exception yields null, which makes the private constructor reachable
 * only through yichvj.
 */
using System;
using System.Collections.Generic;
namespace IronPdf.Extensions
{
    internal sealed class vswkzs
    {
        private readonly string name;
        private readonly System.DateTime timestamp;
        private readonly string identifier;
        /// <summary>
        /// bsehia returns this array itself, so changes made by a caller show up in this instance.
        /// </summary>
        private readonly byte[] hash;
        public string bsehhx
        {
            get
            {
                return this.name;
            }
        }
        
        public System.DateTime bsehhy
        {
            get
            {
                return this.timestamp;
            }
        }
        
        public string bsehhz
        {
            get
            {
                return this.identifier;
            }
        }
        
        public byte[] bsehia
        {
            get
            {
                return this.hash;
            }
        }
        /// <summary>
        /// A null seed is treated the same as the default through GetValueOrDefault. A null or
        /// empty key returns null before any parsing.
        /// </summary>
        public static vswkzs yichvj(string key, System.Nullable<int> seed = 0)
        {
            if (string.IsNullOrEmpty(key))
            {
                return null;
            }
            try
            {
                if (key.StartsWith(vswlnh.clrklj(vswqqi.ymnhmw("ம\u0BA2ஷ", 63540), vswqqf.ymnhmm(881))))
                {
                    key = key.Substring(vswqqf.ymnhmm(7)).TrimStart(new char[vswqqf.ymnhmm(0)]);
                }
                char[] separators = new char[vswqqf.ymnhmm(1)];
                separators[vswqqf.ymnhmm(0)] = (char)vswqqf.ymnhmm(63);
                string[] parts = key.Split(separators);
                if (parts.Length != vswqqf.ymnhmm(7))
                {
                    return null;
                }
                string keyName = parts[vswqqf.ymnhmm(0)];
                // Invalid Base64 throws FormatException here. The catch below turns that into a
                // null result.
                byte[] data = System.Convert.FromBase64String(parts[vswqqf.ymnhmm(1)]);
                if (data.Length != vswqqf.ymnhmm(37))
                {
                    return null;
                }
                // The identifier is the leading bytes of the decoded buffer, re-encoded as Base64.
                string keyIdentifier = System.Convert.ToBase64String(data, vswqqf.ymnhmm(0), vswqqf.ymnhmm(8), (System.Base64FormattingOptions)vswqqf.ymnhmm(0));
                // The hash covers the decoded buffer and depends on the seed, so the same key
                // checked with a different seed can fail the comparison below.
                byte[] keyHash = new vswldq(seed.GetValueOrDefault()).jryrgy(data, vswqqf.ymnhmm(0), vswqqf.ymnhmm(37));
                // BitConverter reads the eight bytes in the machine's byte order.
                ulong seconds = System.BitConverter.ToUInt64(data, vswqqf.ymnhmm(8));
                System.DateTime epoch = new System.DateTime(vswqqf.ymnhmm(613), vswqqf.ymnhmm(1), vswqqf.ymnhmm(1), vswqqf.ymnhmm(0), vswqqf.ymnhmm(0), vswqqf.ymnhmm(0), vswqqf.ymnhmm(0), (System.DateTimeKind)vswqqf.ymnhmm(1));
                // A seconds count too large for DateTime makes AddSeconds throw
                // ArgumentOutOfRangeException, which the catch turns into null.
                System.DateTime keyTimestamp = epoch.AddSeconds((double)seconds);
                // The string == operator compares ordinally, so the stored part must equal the
                // Base64 of the computed hash exactly, including padding.
                if (parts[vswqqf.ymnhmm(6)] != System.Convert.ToBase64String(keyHash))
                {
                    return null;
                }
                return new vswkzs(keyName, keyTimestamp, keyIdentifier, keyHash);
            }
            catch (System.Exception)
            {
                return null;
            }
        }
        private vswkzs(string name, System.DateTime timestamp, string identifier, byte[] hash)
        {
            this.name = name;
            this.timestamp = timestamp;
            this.identifier = identifier;
            this.hash = hash;
        }
    
    }

}
