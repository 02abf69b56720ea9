using System;
using System.IO;
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A binary record made of a header and two data blocks.
    /// </summary>
    internal sealed class BinaryRecord {
        private uint signature;
        private uint headerValue;
        private byte[] firstBlock;
        private byte[] secondBlock;

        /// <summary>
        /// Gets the first data block.
        /// </summary>
        /// <returns>The first data block.</returns>
        public byte[] FirstBlock 
        { 
            get 
            { 
                return firstBlock; 
            } 
        }

        /// <summary>
        /// Gets the second data block.
        /// </summary>
        /// <returns>The second data block.</returns>
        public byte[] SecondBlock 
        { 
            get 
            { 
                return secondBlock; 
            } 
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IronPdf.Extensions.BinaryRecord"/> class.
        /// </summary>
        public BinaryRecord()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IronPdf.Extensions.BinaryRecord"/> class.
        /// </summary>
        /// <param name="data">Data.</param>
        public BinaryRecord(byte[] data)
        {
            Read(new BinaryReader(new MemoryStream(data)));
        }

        /// <summary>
        /// Reads the record.
        /// </summary>
        /// <param name="reader">The reader over the serialized record.</param>
        /// <exception cref="InvalidOperationException">The data is not a valid record.</exception>
        private void Read(BinaryReader reader)
        {
            bool b;

            try
            {
                signature = reader.ReadUInt32();

                // The marker byte is compared now but only acted on after the length and header
                // value are read, so a bad marker still consumes those fields first.
                b = reader.ReadByte() == IntegerTable.Get(32);

                // The stored length is skipped on read; Serialize recomputes it from the first
                // block's length.
                reader.ReadInt32();
                headerValue = reader.ReadUInt32();

                if (!b)
                    throw new InvalidOperationException(StringDecoder.Decode(StringTable.Get(109086), IntegerTable.Get(1832)));

                if (reader.ReadByte() != IntegerTable.Get(2))
                    throw new InvalidOperationException(StringDecoder.Decode(StringTable.Get(109005), IntegerTable.Get(1833)));

                reader.ReadUInt16();
                // The signature is stored twice: once at the start and again here; the second copy
                // is what gets checked against the expected value, while the first is kept as
                // read.
                if ((int)reader.ReadUInt32() != IntegerTable.Get(1834))
                    throw new InvalidOperationException(StringDecoder.Decode(StringTable.Get(108991), IntegerTable.Get(1835)));

                if ((int)reader.ReadUInt32() != IntegerTable.Get(1836))
                    throw new InvalidOperationException(StringDecoder.Decode(StringTable.Get(108898), IntegerTable.Get(1837)));

                uint num = reader.ReadUInt32();
                // The size field counts bytes while the block is read by a count derived from
                // dividing it, so Serialize writes the matching product; the two must change
                // together.
                firstBlock = reader.ReadBlock((int)(num / (uint)IntegerTable.Get(4)));
                secondBlock = reader.ReadBlock(IntegerTable.Get(13));
            }
            catch (IOException e)
            {
                throw new InvalidOperationException(StringDecoder.Decode(StringTable.Get(108891), IntegerTable.Get(1838)), e);
            }
        }

        /// <summary>
        /// Serializes the record.
        /// </summary>
        /// <returns>The serialized record.</returns>
        public byte[] ToBytes()
        {
            // A record built with the empty constructor has null blocks and a zero signature,
            // which Serialize rejects.
            return Serialize(signature, headerValue, firstBlock, secondBlock);
        }

        internal static byte[] Serialize(uint recordSignature, uint recordHeaderValue, byte[] first, byte[] second)
        {
            // Writing refuses a signature the reader would reject, so every produced record can be
            // read back.
            if ((int)recordSignature != IntegerTable.Get(1834))
                throw new ArgumentException(StringDecoder.Decode(StringTable.Get(108812), IntegerTable.Get(1839)));
            byte[] buffer;
            MemoryStream memoryStream = new MemoryStream();
            BinaryWriter binaryWriter = new BinaryWriter(memoryStream);
            binaryWriter.Write(recordSignature);
            binaryWriter.Write((byte)IntegerTable.Get(32));
            binaryWriter.Write(IntegerTable.Get(55) + first.Length);
            binaryWriter.Write(recordHeaderValue);
            binaryWriter.Write((byte)IntegerTable.Get(2));
            // These two bytes are written as zero; the reader skips them without checking.
            binaryWriter.Write((ushort)IntegerTable.Get(0));
            binaryWriter.Write(recordSignature);
            binaryWriter.Write((uint)IntegerTable.Get(1836));
            binaryWriter.Write(first.Length * IntegerTable.Get(4));
            binaryWriter.WriteBlock(first);
            binaryWriter.WriteBlock(second);
            buffer = memoryStream.ToArray();
            return buffer;
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents the current <see cref="IronPdf.Extensions.BinaryRecord"/>.
        /// </summary>
        /// <returns>A <see cref="System.String"/> that represents the current <see cref="IronPdf.Extensions.BinaryRecord"/>.</returns>
        public override string ToString()
        {
            return ToBytes().ToEncodedString(IntegerTable.Get(0) != 0);
        }
    }
}
