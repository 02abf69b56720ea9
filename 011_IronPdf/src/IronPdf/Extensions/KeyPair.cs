using System;
using System.Linq;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
namespace IronPdf.Extensions
{
    /// <summary>
    /// An RSA public key in the strong name public key blob format.
    /// </summary>
    internal sealed class KeyPair
    {
        private const byte CapiPublicKeyBlob = 6;
        private const byte CurrentBlobVersion = 2;
        private const ushort Reserved = 0;
        private const uint AlgorithmIdentifier = 0x00002400;
        private const uint MagicNumber = 0x31415352;
        private const int DwordSize = 4;
        private const int ExtraByteSize = 20;

        private uint _algorithmId;
        private uint _hashAlgorithmId;
        private byte[] _modulus;
        private byte[] _publicExponent;

        /// <summary>
        /// Gets the modulus.
        /// </summary>
        public byte[] Modulus
        {
            get { return _modulus; }
        }

        /// <summary>
        /// Gets the public exponent.
        /// </summary>
        public byte[] PublicExponent
        {
            get { return _publicExponent; }
        }

        public KeyPair()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="KeyPair"/> class.
        /// </summary>
        /// <param name="rawBlob">The raw blob.</param>
        public KeyPair(byte[] rawBlob)
        {
            ReadFromBytes(new BinaryReader(new MemoryStream(rawBlob)));
        }

        /// <summary>
        /// Reads from bytes.
        /// </summary>
        /// <param name="reader">The reader.</param>
        private void ReadFromBytes(BinaryReader reader)
        {
            try
            {
                _algorithmId = reader.ReadUInt32();
                _hashAlgorithmId = reader.ReadUInt32();
                reader.ReadInt32(); // blobLength

                // Blob Header
                if (reader.ReadByte() != CapiPublicKeyBlob) { throw new InvalidOperationException(Messages.ErrorKeyConvertEncoding); }

                if (reader.ReadByte() != CurrentBlobVersion) { throw new InvalidOperationException(Messages.ErrorKeyConvertEncoding);}

                reader.ReadUInt16(); // _reserved = 
                if (reader.ReadUInt32() != AlgorithmIdentifier) { throw new InvalidOperationException(Messages.ErrorKeyConvertEncoding);}

                if (reader.ReadUInt32() != MagicNumber) { throw new InvalidOperationException(Messages.ErrorKeyConvertEncoding); }

                uint bitLength = reader.ReadUInt32();

                int byteLength = (int)(bitLength / 8);

                _publicExponent = KeyBlobHelper.ReadBytes(reader, DwordSize);
                _modulus = KeyBlobHelper.ReadBytes(reader, byteLength);
            }
            catch (IOException e)
            {
                throw new InvalidOperationException(Messages.ErrorKeyCorrupt, e);
            }
        }

        /// <summary>
        /// Converts to byteblob.
        /// </summary>
        /// <returns></returns>
        public byte[] ToByteBlob()
        {
            return EncodeKeyToByteBlob(_algorithmId, _hashAlgorithmId, _modulus, _publicExponent);
        }

        /// <summary>
        /// Encodes the public key to byte blob.
        /// </summary>
        /// <param name="algorithmId">The algorithm id.</param>
        /// <param name="hashAlgorithmId">The hash algorithm id.</param>
        /// <param name="modulus">The modulus.</param>
        /// <param name="publicExponent">The public exponent.</param>
        /// <returns></returns>
        internal static byte[] EncodeKeyToByteBlob(uint algorithmId, uint hashAlgorithmId, byte[] modulus, byte[] publicExponent)
        {
            if (algorithmId != AlgorithmIdentifier) { throw new ArgumentException(Messages.ErrorKeyAlgorithm, "algorithmId"); }

            MemoryStream memoryStream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(memoryStream);

            writer.Write(algorithmId); // _algorithmIdentifier = 
            writer.Write(hashAlgorithmId); // hashAlgorithmId
            writer.Write(ExtraByteSize + modulus.Length); // blobLength

            // Blob Header
            writer.Write((byte)CapiPublicKeyBlob); // _blobType = 
            writer.Write((byte)CurrentBlobVersion); // _blobVersion = 
            writer.Write((ushort)Reserved); // _reserved = 
            writer.Write(algorithmId); // _algorithmIdentifier = 

            // RSABlob
            writer.Write((uint)MagicNumber);
            writer.Write(modulus.Length * 8);

            KeyBlobHelper.Write(writer, publicExponent);
            KeyBlobHelper.Write(writer, modulus);

            return memoryStream.ToArray();
        }

        public override string ToString()
        {
            return KeyBlobHelper.BytesToString(ToByteBlob(), false);
        }
    }
}
