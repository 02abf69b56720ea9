/*
 * Holds raw bytes plus a flag marking them as ASCII text, under kind code ofoxdg.ryfcoj(2196).
 * AsciiString turns the bytes into text only when that flag is set.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed partial class DataTagData : ofouzg, IEquatable<DataTagData>
    {
        readonly byte[] data;
        readonly bool isAscii;
        public DataTagData(byte[] bytes) : this(bytes, false, 0)
        {
        }
        public DataTagData(byte[] bytes, bool ascii) : this(bytes, ascii, 0)
        {
            
        }
        public DataTagData(byte[] bytes, bool ascii, uint tagSignature) : base((uint)ofoxdg.ryfcoj(2196), tagSignature)
        {
            byte[] input = bytes;

            // A null array raises ArgumentException rather than ArgumentNullException, while an
            // empty array is accepted.
            if (bytes == null)
            {
                throw new ArgumentException(ofoxdf.ryfcoj(429749));
            }

            this.data = input;
            this.isAscii = ascii;
        }

        public byte[] Data
        {
            get { return this.data; }
        }

        public bool IsAscii
        {
            get { return this.isAscii; }
        }

        public string AsciiString
        {
            get
            {

                // Returns null for data not flagged as ASCII instead of decoding it.
                if (IsAscii == false) return null;

                // Encoding.ASCII maps each byte above 0x7F to '?', so {0x48, 0xC3} yields "H?",
                // and an empty array yields an empty string.
                return Encoding.ASCII.GetString(Data, 0, Data.Length);
            }
        }

        public override bool Equals(ofouzg other)
        {
            return other is DataTagData entry && Equals(entry);
        }

        public override bool Equals(object obj)
        {
            return obj is DataTagData entry && Equals(entry);
        }

        public override int GetHashCode()
        {
            // IsAscii is part of the hash, so the same bytes with different flags feed different
            // inputs to the hash.
            return ofoumn.snwigq<uint, byte[], bool>(jjilxg, Data, IsAscii);
        }
    }
}
