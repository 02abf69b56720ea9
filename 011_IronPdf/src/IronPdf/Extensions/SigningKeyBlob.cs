/*
 * Reads and writes a fixed binary key envelope: two uint header fields, an ignored int, two
 * version bytes, a ushort, two format uints, a bit length, then key data and a random seed. Load
 * checks each marker against ConstantPool values and throws InvalidOperationException on mismatch.
 * Build writes the same layout in the same order, and ToBytes rebuilds the bytes from the fields
 * that Load read.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class SigningKeyBlob
    {
        private uint version;
        private uint entropyLength;
        private byte[] randomSeed;
        private byte[] keyData;

        public byte[] RandomSeed
        {
            get { return randomSeed; }
        }

        public byte[] KeyData
        {
            get { return keyData; }
        }


        public SigningKeyBlob()
        {
        }

        public SigningKeyBlob(byte[] data)
        {
            // Parses the blob immediately, so a malformed array fails at construction.
            Load(new BinaryReader(new MemoryStream(data)));
        }

        private void Load(BinaryReader self)
        {
            try
            {
                version = self.ReadUInt32();
                entropyLength = self.ReadUInt32();
                // The length field that Build writes is read here and discarded.
                self.ReadInt32();

                if (self.ReadByte() != ConstantPool.Get(2))
                    throw new InvalidOperationException("Invalid PDF User Signing Key version");
                if (self.ReadByte() != ConstantPool.Get(3))
                    throw new InvalidOperationException("Invalid protected envelope version");
                self.ReadUInt16();
                if ((int)self.ReadUInt32() != ConstantPool.Get(1161))
                    throw new InvalidOperationException("Invalid protected envelope format");
                if ((int)self.ReadUInt32() != ConstantPool.Get(1163))
                    throw new InvalidOperationException("Invalid key derivation function");
                // A length in bits; the seed read below takes dataLen / 8 bytes, so a 32-byte seed
                // stored as 256 reads back as 32 bytes.
                var dataLen = self.ReadUInt32();

                keyData = ByteUtil.ReadBytes(self, 4);
                randomSeed = ByteUtil.ReadBytes(self, (int)(dataLen / 8));
            }
            catch (IOException ex)
            {
                throw new InvalidOperationException("Failed to load private key", ex);
            }
        }


        public byte[] ToBytes()
        {
            return Build(version, entropyLength, randomSeed, keyData);
        }


        internal static byte[] Build(uint version, uint expectedEntropyLength,
          byte[] randomSeed, byte[] data)
        {
            // The version value is written twice, once in the header and once as the format field
            // that Load checks.
            if ((int)version != ConstantPool.Get(1161))
                throw new ArgumentException("Only version 2 is currently implemented.");

            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write(version);
            writer.Write(expectedEntropyLength);
            writer.Write(ConstantPool.Get(55) + randomSeed.Length);
            writer.Write((byte)ConstantPool.Get(2));
            writer.Write((byte)ConstantPool.Get(3));
            writer.Write((ushort)0);
            writer.Write(version);
            writer.Write((uint)ConstantPool.Get(1163));
            writer.Write(randomSeed.Length * 8);
            ByteUtil.WriteBytes(writer, data);
            ByteUtil.WriteBytes(writer, randomSeed);

            return stream.ToArray();
        }



        /// <summary>
        /// Serialises the current fields through ToBytes before formatting, so the output reflects
        /// the rebuilt blob.
        /// </summary>
        public override string ToString()
        {
            return ByteUtil.Format(ToBytes(), false);
        }
    }

}
