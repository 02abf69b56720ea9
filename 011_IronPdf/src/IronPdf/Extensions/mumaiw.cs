/*
 * Parses and rebuilds a binary key record. The byte-array constructor reads two stored header
 * values, a length it discards, a series of marker values, a bit length, and then the exponent and
 * modulus bytes. ywxbaq writes the same fields in the same order, so a parsed record can be
 * serialized back. ReadPublicKey's checks and ywxbaq's written values come from the same
 * mumfwq.eyypbk constants, which keeps reader and writer in step, and ToString passes the
 * serialized bytes to mumaiy.asqrae.
 */
using System;
using System.IO;
namespace IronPdf.Extensions
{
    internal sealed class mumaiw
    {
        private uint signatureAlgorithm;
        private uint hashAlgorithm;
        private byte[] modulus;
        private byte[] exponent;
        /// <summary>
        /// Returns the stored array itself rather than a copy, so a caller that changes it also
        /// changes what ywxbaq serializes.
        /// </summary>
        public byte[] rwggxf
        {
            get
            {
                return modulus;
            }
        }
        public byte[] rwggxg
        {
            get
            {
                return exponent;
            }
        }
        /// <summary>
        /// Leaves every field at its default: null arrays and zero header values.
        /// </summary>
        public mumaiw()
        {
        }
        /// <summary>
        /// Parsing starts at offset 0 of the given bytes; a null array fails in the MemoryStream
        /// constructor before any parsing.
        /// </summary>
        public mumaiw(byte[] data)
        {
            ReadPublicKey(new BinaryReader(new MemoryStream(data)));
        }
        private void ReadPublicKey(BinaryReader reader)
        {
            try
            {
                // These two values are kept only so that ywxbap can write them back unchanged.
                signatureAlgorithm = reader.ReadUInt32();
                hashAlgorithm = reader.ReadUInt32();
                // Read and discarded; ywxbaq writes eyypbk(49) plus the modulus length in this
                // slot.
                reader.ReadInt32();
                // The checks run in reading order, so the first field that does not match decides
                // which InvalidOperationException is thrown.
                if (reader.ReadByte() != mumfwq.eyypbk(5))
                {
                    throw new InvalidOperationException(mumats.wuqmqs(mumfwt.eyypbu("", 60480), mumfwq.eyypbk(944)));
                }
                if (reader.ReadByte() != mumfwq.eyypbk(6))
                {
                    throw new InvalidOperationException(mumats.wuqmqs(mumfwt.eyypbu("", 60037), mumfwq.eyypbk(945)));
                }
                reader.ReadUInt16();
                if ((int)reader.ReadUInt32() != mumfwq.eyypbk(946))
                {
                    throw new InvalidOperationException(mumats.wuqmqs(mumfwt.eyypbu("", 60610), mumfwq.eyypbk(805)));
                }
                if ((int)reader.ReadUInt32() != mumfwq.eyypbk(947))
                {
                    throw new InvalidOperationException(mumats.wuqmqs(mumfwt.eyypbu("", 58194), mumfwq.eyypbk(948)));
                }
                // The bit length alone sets how many modulus bytes are read.
                uint bitLength = reader.ReadUInt32();
                // The exponent is read before the modulus, matching the order in which ywxbaq
                // writes them.
                exponent = mumaiy.asqrag(reader, mumfwq.eyypbk(2));
                modulus = mumaiy.asqrag(reader, (int)(bitLength / (uint)mumfwq.eyypbk(8)));
            }
            catch (IOException inner)
            {
                // BinaryReader reports truncated input as EndOfStreamException, an IOException, so
                // a short record surfaces here as InvalidOperationException with the original as
                // inner exception.
                throw new InvalidOperationException(mumats.wuqmqs(mumfwt.eyypbu("", 60570), mumfwq.eyypbk(949)), inner);
            }
        }
        public byte[] ywxbap()
        {
            return ywxbaq(signatureAlgorithm, hashAlgorithm, modulus, exponent);
        }
        internal static byte[] ywxbaq(uint algorithm, uint hash, byte[] keyModulus, byte[] keyExponent)
        {
            // Only one algorithm value is accepted. It is written again in the slot that
            // ReadPublicKey checks against the same constant, so the output passes that check.
            if ((int)algorithm != mumfwq.eyypbk(946))
            {
                throw new ArgumentException(mumats.wuqmqs(mumfwt.eyypbu("", 63687), mumfwq.eyypbk(336)));
            }
            MemoryStream memoryStream = new MemoryStream();
            BinaryWriter binaryWriter = new BinaryWriter(memoryStream);
            binaryWriter.Write(algorithm);
            binaryWriter.Write(hash);
            binaryWriter.Write(mumfwq.eyypbk(49) + keyModulus.Length);
            binaryWriter.Write((byte)mumfwq.eyypbk(5));
            binaryWriter.Write((byte)mumfwq.eyypbk(6));
            binaryWriter.Write((ushort)mumfwq.eyypbk(0));
            binaryWriter.Write(algorithm);
            binaryWriter.Write((uint)mumfwq.eyypbk(947));
            // Multiplies by the same eyypbk(8) that ReadPublicKey divides by. A parsed modulus
            // therefore round-trips to the same byte length whenever that division was exact.
            binaryWriter.Write(keyModulus.Length * mumfwq.eyypbk(8));
            mumaiy.asqrah(binaryWriter, keyExponent);
            mumaiy.asqrah(binaryWriter, keyModulus);
            return memoryStream.ToArray();
        }
        public override string ToString()
        {
            // Serializes the current fields through ywxbap, so it throws on the same inputs that
            // ywxbaq rejects.
            return mumaiy.asqrae(ywxbap(), mumfwq.eyypbk(0) != 0);
        }
    }
}
