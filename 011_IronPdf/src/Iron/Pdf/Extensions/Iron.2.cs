using System;
using System.Reflection;
// ReSharper disable once CheckNamespace

namespace Iron.Pdf.Extensions
{
    /// <summary>
    ///     Exposes low level MD5 digest functions.
    /// </summary>
    internal sealed class Md5Digest
    {
        #region Local variables

        /// <summary>
        ///     Pregenerated lookup table on the sine function, used by the round method.
        /// </summary>
        private readonly uint[] sineTable;

        /// <summary>
        ///     Pregenerated lookup table for bitwise shifting
        /// </summary>
        private readonly int[] shiftTable;

        /// <summary>
        ///     Buffer register for A.
        /// </summary>
        private uint registerA;

        /// <summary>
        ///     Buffer register for B.
        /// </summary>
        private uint registerB;

        /// <summary>
        ///     Buffer register for C.
        /// </summary>
        private uint registerC;

        /// <summary>
        ///     Buffer register for D.
        /// </summary>
        private uint registerD;

        /// <summary>
        ///     Temporary buffer for the current chunk.
        /// </summary>
        private readonly uint[] chunkBuffer;

        /// <summary>
        ///     The message to be digested.
        /// </summary>
        private byte[] message;

        #endregion // close region Local variables

        #region Public methods

        /// <summary>
        ///     Computes an MD5 digest from a given string using the UTF-8 encoding.
        /// </summary>
        /// <param name="text">A string to be digested.</param>
        /// <returns>A MD5 digest, as an array of bytes.</returns>
        public byte[] GetDigest(string text)
        {
            // Encoding.GetBytes throws ArgumentNullException when text is null.
            return GetDigest(System.Text.Encoding.UTF8.GetBytes(text));
        }

        /// <summary>
        ///     Pulicly exposed method to acquire the MD5 digest of data.
        /// </summary>
        /// <param name="data">Byte array containing a message.</param>
        /// <returns>Array of bytes, representing the buffer registers of A, B, C, and D</returns>
        public byte[] GetDigest(byte[] data)
        {
            // pre-process
            message = data;
            var saved = (registerA, registerB, registerC, registerD);
            // The message is held in a field, so one instance must not digest two inputs at the
            // same time.
            var bufferBytes = CreatePaddedBuffer();

            // process message in 512 byte (16 word) blocks
            var blockCount = (uint)(bufferBytes.Length * auxlmd.uuraee(27)) / (uint)auxlmd.uuraee(47);

            for (var i = (uint)auxlmd.uuraee(1); i < (ulong)blockCount / (uint)auxlmd.uuraee(34); i += (uint)auxlmd.uuraee(0))
            {
                // process a 512 byte chunk at a time
                LoadBlock(bufferBytes, i);
                // This relies on LoadBlock having just filled chunkBuffer, so the two calls must
                // stay in this order.
                ProcessBlock();
            }

            // digest as byte array
            var md5 = new byte[auxlmd.uuraee(34)];
            // BitConverter.GetBytes follows the platform byte order. The registers are written one
            // after another in A, B, C, D order.
            System.Array.Copy(System.BitConverter.GetBytes(registerA), auxlmd.uuraee(1), md5, auxlmd.uuraee(1), auxlmd.uuraee(25));
            System.Array.Copy(System.BitConverter.GetBytes(registerB), auxlmd.uuraee(1), md5, auxlmd.uuraee(25), auxlmd.uuraee(25));
            System.Array.Copy(System.BitConverter.GetBytes(registerC), auxlmd.uuraee(1), md5, auxlmd.uuraee(27), auxlmd.uuraee(25));
            System.Array.Copy(System.BitConverter.GetBytes(registerD), auxlmd.uuraee(1), md5, auxlmd.uuraee(31), auxlmd.uuraee(25));
            (registerA, registerB, registerC, registerD) = saved;

            return md5;
        }

        /// <summary>
        ///     Generates the MD5 hash, processing the given 512 bit block.
        /// </summary>
        private void ProcessBlock()
        {
            // buffer registers
            var regA = registerA;
            // These are working copies, so the block's output can be added to the stored registers
            // afterwards instead of replacing them.
            var regB = registerB;
            var regC = registerC;
            var regD = registerD;

            // auxiliary variables
            uint F = (uint)auxlmd.uuraee(1);
            int g = auxlmd.uuraee(1);

            // 64 rounds iteration
            for (int i = auxlmd.uuraee(1); i < auxlmd.uuraee(127); i += auxlmd.uuraee(0))
            {
                // The round range picks both the mixing function F and the word index g used for
                // that round.
                if (i >= auxlmd.uuraee(1) && i <= auxlmd.uuraee(17))
                {
                    F = regB & regC | ~regB & regD; // equal to (D ^ (B & (C ^ D)))
                    g = i;
                }
                else if (i >= auxlmd.uuraee(34) && i <= auxlmd.uuraee(101))
                {
                    F = regB & regD | regC & ~regD; // equal to (C ^ (D & (B ^ C)))
                    g = (auxlmd.uuraee(2) * i + auxlmd.uuraee(0)) % auxlmd.uuraee(34);
                }
                else if (i >= auxlmd.uuraee(47) && i <= auxlmd.uuraee(20))
                {
                    F = regB ^ regC ^ regD; // equal to ((B ^ C) ^ D)
                    g = (auxlmd.uuraee(4) * i + auxlmd.uuraee(2)) % auxlmd.uuraee(34);
                }
                else if (i >= auxlmd.uuraee(114) && i <= auxlmd.uuraee(126))
                {
                    F = regC ^ (regB | ~regD);
                    g = auxlmd.uuraee(26) * i % auxlmd.uuraee(34);
                }

                // Each round shifts the registers along: D takes C, C takes B, A takes the old D,
                // and only B receives the newly mixed value.
                uint intTemp = regD;
                regD = regC;
                regC = regB;
                uint leftRotate = regA + F + sineTable[i] + chunkBuffer[g];
                // Two opposite shifts combined with OR form a left rotation. Masking both shift
                // counts keeps them in range for a 32-bit value.
                leftRotate = leftRotate << (shiftTable[i] & auxlmd.uuraee(101)) |
                             leftRotate >> (auxlmd.uuraee(47) - shiftTable[i] & auxlmd.uuraee(101));
                regB += leftRotate;
                regA = intTemp;
            }

            // write back buffer registers
            registerA += regA;
            // Adding, rather than assigning, chains this block's result onto the running state. In
            // an unchecked context uint sums wrap modulo 2^32, which the digest relies on.
            registerB += regB;
            registerC += regC;
            registerD += regD;
        }

        /// <summary>
        ///     Initializes the buffer with a given 512 bit block.
        /// </summary>
        /// <param name="buffer">A 512 bit buffer as a byte array.</param>
        /// <param name="offset">The offset.</param>
        private void LoadBlock(byte[] buffer, uint offset)
        {
            // Turns the block index into the byte position of that block.
            offset = offset << auxlmd.uuraee(8);

            // Builds each word from four bytes with the first byte in the lowest bits, so the word
            // order does not depend on the platform.
            for (var i = (uint)auxlmd.uuraee(1); i < (uint)auxlmd.uuraee(124); i += (uint)auxlmd.uuraee(25))
                chunkBuffer[(int)(i >> auxlmd.uuraee(5))] = (uint)((uint)buffer[offset + (i + auxlmd.uuraee(4))] << auxlmd.uuraee(3)) |
                                             (uint)((uint)buffer[offset + (i + auxlmd.uuraee(5))] << auxlmd.uuraee(34)) |
                                             (uint)((uint)buffer[offset + (i + auxlmd.uuraee(0))] << auxlmd.uuraee(27)) | buffer[offset + i];
        }

        /// <summary>
        ///     Generats a buffer of bytes to be digested from the source input data.
        /// </summary>
        /// <returns>An array of bytes, containing a message of a specific length with additional pre-processing data.</returns>
        private byte[] CreatePaddedBuffer()
        {
            // compute required message block size
            int chunkSize = auxlmd.uuraee(1337) - message.Length * auxlmd.uuraee(27) % auxlmd.uuraee(56);
            // Adding before the modulo keeps the result non-negative, because C# % keeps the sign
            // of the dividend.
            uint paddingBits = (uint)((chunkSize + auxlmd.uuraee(56)) % auxlmd.uuraee(56));

            // allocate more bytes if needed
            if (paddingBits == 0u) paddingBits = (uint)auxlmd.uuraee(56);
            // unsigned long is 8 bytes or 64 bits
            var totalDataBytes = (uint)(message.Length + paddingBits / (uint)auxlmd.uuraee(27) + auxlmd.uuraee(27));
            // The multiplication is done in ulong so the bit count of a large message cannot
            // overflow int.
            var bitLength = (ulong)message.Length * (ulong)auxlmd.uuraee(27);
            // A new array is zero-filled, so the padding bytes between the marker and the length
            // need no explicit write.
            var bufferBytes = new byte[(int)totalDataBytes];

            // write the original message to the buffer
            for (var i = auxlmd.uuraee(1); i < message.Length; i += auxlmd.uuraee(0)) bufferBytes[i] = message[i];

            //must write a one, directly after the message, before padding
            bufferBytes[message.Length] |= (byte)auxlmd.uuraee(180);

            // write the length of the original message
            for (var i = auxlmd.uuraee(27); i > auxlmd.uuraee(1); i -= auxlmd.uuraee(0))
                bufferBytes[totalDataBytes - i] = (byte)((long)(bitLength >> ((auxlmd.uuraee(27) - i) * auxlmd.uuraee(27) & auxlmd.uuraee(126))) & auxlmd.uuraee(327));
            return bufferBytes;
        }

        #endregion // close region Public methods
    }

    /// <inheritdoc />
    internal class PeekSnapshot : auxkyk
    {
        /// <inheritdoc />
        public Assembly neqetw => assembly;

        /// <inheritdoc />
        public DateTime neqetx => timestamp;

        /// <inheritdoc />
        public string neqety => id;

        /// <inheritdoc />
        public string neqetz => kind;

        /// <summary>
        ///     The identifier of the copied instance.
        /// </summary>
        public string OriginalId => originalId;

        /// <inheritdoc />
        public string neqeuh => detail;

        /// <inheritdoc />
        public string neqeua => product;

        /// <inheritdoc />
        public string neqeuc => version;

        /// <inheritdoc />
        public string neqeud => platform;

        /// <inheritdoc />
        public string neqeue => framework;

        /// <inheritdoc />
        public string neqeub => runtime;

        /// <inheritdoc />
        public string neqeuf => machine;

        /// <inheritdoc />
        public string neqeug => host;

        private readonly Assembly assembly;
        private readonly DateTime timestamp;
        private readonly string id;
        private readonly string kind;
        private readonly string originalId;
        private readonly string detail;
        private readonly string product;
        private readonly string version;
        private readonly string platform;
        private readonly string framework;
        private readonly string runtime;
        private readonly string machine;
        private readonly string host;

        /// <summary>
        /// Copies every value once, so later changes to the source do not show here, and the
        /// timestamp is frozen at copy time.
        /// </summary>
        public PeekSnapshot(auxkyk source)
        {
            assembly = source.neqetw;
            timestamp = source.neqetx;
            // The identifier is replaced by a fixed value, while the source identifier is kept in
            // originalId.
            id = auxlmc.uuraeb(146945);
            originalId = source.neqety;
            product = source.neqeua;
            version = source.neqeuc;
            platform = source.neqeud;
            framework = source.neqeue;
            runtime = source.neqeub;
            machine = source.neqeuf;
            host = source.neqeug;
            detail = source.neqeuh;
            kind = source.neqetz;
        }
    }
    /// <inheritdoc />
    internal class Peek : auxkyk
    {
        #region auxkyk Properties

        /// <inheritdoc />
        public Assembly neqetw => typeof(Peek).Assembly;

        /// <inheritdoc />
        public DateTime neqetx => DateTime.UtcNow;

        /// <inheritdoc />
        public string neqety { get => id; set => id = value; }

        /// <inheritdoc />
        public string neqetz { get => kind; set => kind = value; }

        /// <inheritdoc />
        public string neqeua { get => product; set => product = value; }

        /// <inheritdoc />
        public string neqeuc { get => version; set => version = value; }

        /// <inheritdoc />
        public string neqeud { get => platform; set => platform = value; }

        /// <inheritdoc />
        public string neqeue { get => framework; set => framework = value;
        }

        /// <inheritdoc />
        public string neqeub => runtime;

        /// <inheritdoc />
        public string neqeuf => machine;

        /// <inheritdoc />
        public string neqeug => host;

        /// <inheritdoc />
        public string neqeuh { get => detail; set => detail = value; }

        private string id;
        private string kind;
        private string product = auxlmc.uuraeb(147007);
        private string version = auxlmc.uuraeb(146991);
        private string platform = auxlmc.uuraeb(147191);
        private string framework = auxlmc.uuraeb(147098);
        /// <summary>
        /// runtime, machine and host have no setters and are readonly, so they keep their initial
        /// values for the life of the instance.
        /// </summary>
        private readonly string runtime = auxlmc.uuraeb(147085);
        private readonly string machine = auxlmc.uuraeb(147111);
        private readonly string host = auxlmc.uuraeb(147274);
        private string detail = auxlmc.uuraeb(147304);

        #endregion

        /// <summary>
        ///     Creates a new instance with the given identifier.
        /// </summary>
        /// <param name="id">The identifier.</param>
        public Peek(string id)
        {
            // Goes through the property setter. kind is always set to a fixed value, whatever the
            // identifier.
            neqety = id;
            neqetz = auxlmc.uuraeb(147207);
        }
    }
}
