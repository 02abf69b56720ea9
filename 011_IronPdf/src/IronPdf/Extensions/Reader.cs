/*
 * Reads archive entry headers one at a time from a stream, decrypts AES-encrypted entry data, and
 * derives the keys for that data from a password. DefaultPdfObjectReader yields entries lazily.
 * When the entry before had a trailing descriptor, it fills in that entry's checksum and sizes
 * before reading the next header. StringPasswordProvider runs PBKDF2 over the password and salt,
 * checks the output against a stored two-byte verifier, and exposes one key for decryption and one
 * for authentication. Aes256Stream uses those keys to XOR the ciphertext with a counter-based AES
 * keystream. After the last byte it compares a ten-byte code with an HMAC-SHA1 over the
 * ciphertext.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;

namespace IronPdf.Extensions
{
    internal sealed class DefaultPdfObjectReader : MemberwisePdfObjectReader
    {
        private const uint DataDescriptorSignature = 0x08074B50;

        internal DefaultPdfObjectReader(string path, IDocumentTrailer trailer)
            : base(ReaderMode.Sequential, path, trailer)
        {
        }

        /// <summary>
        /// Headers are read only as the sequence is enumerated, and the sequence ends when
        /// ReadHeader returns null.
        /// </summary>
        internal IEnumerable<PdfObject> Read(Stream stream)
        {
            // A stream that is already rewindable is used as is, so any recording state set on it
            // is kept.
            var positionStream = stream as RewindableStream ?? new RewindableStream(stream);
            while (true)
            {
                var reader = new BinaryReader(positionStream);
                var header = PendingHeader;
                // When the previous entry's header says its sizes follow its data, they are read
                // here, after that data and before the next signature.
                if (header != null &&
                    (EnumHelper.HasFlag(header.Flags, EntryFlags.DataDescriptor) || header.HasDescriptor))
                {
                    // The entry's data stream supplies the reader, and positionStream is passed by
                    // ref so that this call may replace it.
                    reader = (header.DataStream as EntryDataStream).CreateReader(ref positionStream);
                    long? start = positionStream.CanSeek ? positionStream.Position : (long?) null;
                    var crc = reader.ReadUInt32();
                    // The descriptor signature is optional: if the first word matches it, the
                    // checksum is the word that follows.
                    if (crc == DataDescriptorSignature)
                        crc = reader.ReadUInt32();
                    header.Crc32 = crc;
                    header.CompressedSize = reader.ReadUInt32();
                    header.UncompressedSize = reader.ReadUInt32();
                    // start is the position before the descriptor, so the data began
                    // CompressedSize bytes earlier; for example, start 500 with CompressedSize 120
                    // gives DataPosition 380.
                    if (start.HasValue)
                        header.DataPosition = start - header.CompressedSize;
                }

                // Cleared so the same descriptor is not read again on the next pass.
                PendingHeader = null;

                var signature = reader.ReadUInt32();
                var entry = ReadHeader(signature, reader, false);
                if (entry == null)
                    yield break;

                if (entry.Kind == PdfObjectKind.LocalEntry)
                {
                    // Peeks at the next four bytes to see whether unknown data follows the header.
                    // Recording starts only if it is not already running, and StopRecording learns
                    // whether this code started it, so an outer recording stays with its owner.
                    var wasRecording = positionStream.IsRecording;
                    if (!wasRecording)
                        positionStream.StartRecording();
                    var nextSignature = reader.ReadUInt32();
                    entry.HasTrailingData = !IsKnownSignature(nextSignature);
                    positionStream.StopRecording(!wasRecording);
                }

                yield return entry;
            }
        }
    }

    internal sealed class Aes256Stream : Stream
    {
        private const int BlockSize = 16;

        private const int AuthenticationCodeSize = 10;

        private readonly SymmetricAlgorithm aes;
        private readonly Stream baseStream;
        private readonly ICryptoTransform transform;
        private readonly HMACSHA1 hmac;
        private bool authenticated;
        private bool finished;
        /// <summary>
        /// Ciphertext bytes still to read before the ten-byte authentication code.
        /// </summary>
        private long remaining;
        private bool disposed;
        private readonly byte[] counterBlock = new byte[16];
        /// <summary>
        /// Starts at 1 and goes up once for each keystream block.
        /// </summary>
        private int counter = 1;
        private byte[] keyStream = new byte[16];

        /// <summary>
        /// length counts only the ciphertext, not the code after it. An encryptor is built because
        /// the keystream comes from encrypting counter blocks.
        /// </summary>
        internal Aes256Stream(Stream stream, StringPasswordProvider provider, long length)
        {
            baseStream = stream;
            remaining = length;
            aes = MakeAes(provider);
            var iv = new byte[16];
            transform = aes.CreateEncryptor(provider.WriterKey, iv);
            hmac = new HMACSHA1(provider.ReaderKey);
        }

        /// <summary>
        /// Runs at most once. It ORs the differences of all ten bytes, so the loop reads every byte
        /// whether or not an early byte differs.
        /// </summary>
        private void VerifyAuthenticationCode()
        {
            if (authenticated)
                return;
            authenticated = true;

            hmac.TransformFinalBlock(new byte[0], 0, 0);
            var computed = hmac.Hash;
            var authenticationCode = new byte[AuthenticationCodeSize];
            StreamExtensions.ReadBytesExact(baseStream, authenticationCode);

            var difference = 0;
            for (var i = 0; i < AuthenticationCodeSize; i++)
                difference |= computed[i] ^ authenticationCode[i];
            if (difference != 0)
                throw new ArchiveException("Authentication code mismatch.");
        }

        private SymmetricAlgorithm MakeAes(StringPasswordProvider provider)
        {
            var algorithm = Aes.Create();
            algorithm.BlockSize = 128;
            // Key size follows the derived key, e.g. 32 bytes give 256 bits, so 16- and 24-byte
            // keys are accepted as well.
            algorithm.KeySize = provider.WriterKey.Length * 8;
            // ECB without padding makes each call a raw encryption of one counter block, which the
            // counter scheme needs.
            algorithm.Mode = CipherMode.ECB;
            algorithm.Padding = PaddingMode.None;
            return algorithm;
        }

        public override bool CanRead => true;
        public override bool CanSeek => false;
        public override bool CanWrite => false;
        public override long Length => throw new NotSupportedException();

        public override long Position
        {
            get => throw new NotSupportedException();
            set => throw new NotSupportedException();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposed)
                return;
            disposed = true;
            if (!disposing)
                return;

            // If the caller stopped early, the code is still read, without a check, so the base
            // stream moves past it before disposal.
            if (!authenticated)
            {
                authenticated = true;
                var authenticationCode = new byte[AuthenticationCodeSize];
                StreamExtensions.ReadBytesExact(baseStream, authenticationCode);
            }
            baseStream.Dispose();
            hmac.Dispose();
        }

        public override void Flush()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// For example, with remaining 20 and count 4096, toRead is 20. If all 20 arrive, remaining
        /// becomes 0, the bytes are decoded as 16 and then 4, and the code is verified. A base read
        /// returning 0 earlier just returns 0.
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count)
        {
            if (remaining == 0)
            {
                VerifyAuthenticationCode();
                return 0;
            }
            var toRead = count;
            if (count > remaining)
                toRead = (int) remaining;
            var read = baseStream.Read(buffer, offset, toRead);
            remaining -= read;
            if (read > 0)
                hmac.TransformBlock(buffer, offset, read, null, 0);
            SelectiveDecodeData(buffer, offset, read);
            if (remaining == 0)
                VerifyAuthenticationCode();
            return read;
        }

        /// <summary>
        /// Decrypts up to 16 bytes at offset and returns how many it used; a first read of 40 bytes
        /// uses counters 1, 2 and 3 for 16, 16 and 8 bytes.
        /// </summary>
        private int DecodeBlock(byte[] buffer, int offset, int end)
        {
            if (finished)
                throw new InvalidOperationException();
            var available = end - offset;
            var length = available > BlockSize ? BlockSize : available;

            // The counter goes little-endian into the start of the block, and the other bytes stay
            // zero from allocation.
            EndianBitConverter.Little.CopyBytes(counterBlock, 0, counter++);
            // This is the last piece of the data, so the final transform runs and finished makes
            // any later call throw.
            if (length == available && remaining == 0)
            {
                keyStream = transform.TransformFinalBlock(counterBlock, 0, BlockSize);
                finished = true;
            }
            else
            {
                // A short piece in mid-stream still uses a whole counter value, so the next read
                // starts with a fresh keystream block.
                transform.TransformBlock(counterBlock, 0, BlockSize, keyStream, 0);
            }

            DecryptBlock(buffer, offset, length);
            return length;
        }

        private void DecryptBlock(byte[] buffer, int offset, int count)
        {
            for (var i = 0; i < count; i++)
                buffer[offset + i] = (byte) (keyStream[i] ^ buffer[offset + i]);
        }

        private void SelectiveDecodeData(byte[] buffer, int offset, int count)
        {
            var position = offset;
            var end = count + offset;
            // The buffer.Length bound keeps decoding inside the array.
            while (position < buffer.Length && position < end)
            {
                var decoded = DecodeBlock(buffer, position, end);
                position += decoded;
            }
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new NotSupportedException();
        }

        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            throw new NotSupportedException();
        }
    }

    internal sealed class StringPasswordProvider
    {
        private const int KeyDerivationIterations = 1000;
        private readonly byte[] salt;
        private readonly StringPasswordSchema schema;
        private readonly byte[] passwordVerifier;
        private readonly string password;
        private byte[] derivedVerifier;
        private byte[] readerKey;
        private byte[] writerKey;

        internal StringPasswordProvider(StringPasswordSchema schema, byte[] salt,
            byte[] passwordVerifier, string password)
        {
            this.schema = schema;
            this.salt = salt;
            this.passwordVerifier = passwordVerifier;
            this.password = password;
            DeriveKeys();
        }

        internal byte[] ReaderKey
        {
            get => readerKey;
            set => readerKey = value;
        }

        internal byte[] WriterKey
        {
            get => writerKey;
            set => writerKey = value;
        }

        private int KeySize => GetKeySize(schema);

        /// <summary>
        /// Gives the key length in bytes for each AES schema, and any other schema throws.
        /// </summary>
        internal static int GetKeySize(StringPasswordSchema schema)
        {
            switch (schema)
            {
                case StringPasswordSchema.Aes128:
                    return 16;
                case StringPasswordSchema.Aes192:
                    return 24;
                case StringPasswordSchema.Aes256:
                    return 32;
                default:
                    throw new InvalidOperationException();
            }
        }

        private void DeriveKeys()
        {
            // This constructor of Rfc2898DeriveBytes uses HMAC-SHA1, here with 1000 iterations.
            var deriveBytes = new Rfc2898DeriveBytes(password, salt, KeyDerivationIterations);
            // GetBytes continues one output stream, so the order matters: for Aes256, bytes 0–31
            // are the writer key, 32–63 the reader key and 64–65 the verifier.
            WriterKey = deriveBytes.GetBytes(KeySize);
            ReaderKey = deriveBytes.GetBytes(KeySize);
            derivedVerifier = deriveBytes.GetBytes(2);
            var expected = EndianBitConverter.Little.ToInt16(passwordVerifier, 0);
            // With no password, the verifier is never compared.
            if (password == null)
                return;

            var actual = EndianBitConverter.Little.ToInt16(derivedVerifier, 0);
            // A mismatch means the derived keys do not fit this entry, so construction fails
            // before any data is decrypted.
            if (expected != actual)
                throw new ArchiveException(StringResources.Get("", 59087));
        }
    }
}
