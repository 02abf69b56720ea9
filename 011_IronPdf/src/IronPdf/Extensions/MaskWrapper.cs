/*
 * Chains blocks of a wrapped cipher the way CBC mode does. On encryption each input block is XORed
 * with the previous output block, starting from a mask given at Init, and decryption reverses
 * this. _kBlock keeps the starting mask, _zeroBlock the running chain value and _inputBlock a
 * saved copy of the incoming block. Init must run before ProcessByte, and Reset restarts the chain
 * from the mask.
 */
using System;
using Org.BouncyCastle.Crypto;

namespace IronPdf.Extensions
{
    internal class MaskWrapper : Cipher {
        private byte[] _kBlock;
        private byte[] _zeroBlock;
        private byte[] _inputBlock;
        /// <summary>
        /// Read once from the wrapped cipher's GetOutputSize; every buffer and every length check
        /// uses it.
        /// </summary>
        private readonly int _outputBlockSize;

        private readonly Cipher _cipher;
        private bool _forEncryption;

        public MaskWrapper(Cipher cipher) {
            _cipher = cipher;
            _outputBlockSize = cipher.GetOutputSize();
            _kBlock = new byte[_outputBlockSize];
            _zeroBlock = new byte[_outputBlockSize];
            _inputBlock = new byte[_outputBlockSize];
        }

        public Cipher ToCipher()
        {
            return _cipher;
        }

        public void Init(bool forEncryption, CipherParameters parameters)
        {
            // Remembered so that a direction change without new key parameters can be refused
            // below.
            var wasForEncryption = _forEncryption;
            _forEncryption = forEncryption;

            var withRandomParameters = parameters as ParametersWithRandom;
            if (withRandomParameters != null)
            {
                var bytes = withRandomParameters.GetBytes();
                // The mask must be exactly one block long: with a 16-byte block, 16 mask bytes are
                // required. Without ParametersWithRandom, _kBlock keeps its current contents.
                if (bytes.Length != _outputBlockSize)
                {
                    throw new ArgumentException("Incorrect size of mask supplied");
                }

                Array.Copy(bytes, 0, _kBlock, 0, bytes.Length);
                parameters = withRandomParameters.Parameters;
            }

            // Runs before the inner Init so the chain restarts from the possibly new mask.
            Reset();

            // With null parameters the inner cipher keeps its key, which is allowed only if the
            // direction is unchanged.
            if (parameters != null)
            {
                _cipher.Init(_forEncryption, parameters);
            }
            else if (wasForEncryption != _forEncryption)
            {
                throw new ArgumentException("Mode cannot change without new parameters.");
            }
        }

        public string AlgorithmName => _cipher.AlgorithmName + "/Masked";

        public bool IsPartialBlockOkay => false;

        public int GetOutputSize()
        {
            return _cipher.GetOutputSize();
        }

        public int ProcessByte(byte[] input, int inOff, byte[] output, int outOff)
        {
            if (_forEncryption)
            {
                return MaskWithPadding(input, inOff, output, outOff);
            }

            return UnmaskWithPadding(input, inOff, output, outOff);
        }

        public void Reset()
        {
            // Copies rather than aliases, so chaining never alters the stored mask.
            Array.Copy(_kBlock, 0, _zeroBlock, 0, _kBlock.Length);
            Array.Clear(_inputBlock, 0, _inputBlock.Length);
            _cipher.Reset();
        }

        private int MaskWithPadding(byte[] input, int inOff, byte[] output, int outOff)
        {
            // Checks only the input: with block size 16, inOff 8 and a 20-byte input, 24 > 20, so
            // the call throws.
            if (inOff + _outputBlockSize > input.Length)
            {
                throw new DataLengthException("Input data too short.");
            }

            for (var idx = 0; idx < _outputBlockSize; ++idx)
            {
                _zeroBlock[idx] ^= input[inOff + idx];
            }

            var num = _cipher.ProcessByte(_zeroBlock, 0, output, outOff);
            // The new output block becomes the chain value for the next block.
            Array.Copy(output, outOff, _zeroBlock, 0, _zeroBlock.Length);
            return num;
        }

        private int UnmaskWithPadding(byte[] input, int inOff, byte[] output, int outOff)
        {
            if (inOff + _outputBlockSize > input.Length)
            {
                throw new DataLengthException("Input data too short.");
            }

            // Saved before decrypting so the incoming block survives even when output overwrites
            // input.
            Array.Copy(input, inOff, _inputBlock, 0, _outputBlockSize);
            var input1 = _cipher.ProcessByte(input, inOff, output, outOff);

            for (var idx = 0; idx < _outputBlockSize; ++idx)
            {
                output[outOff + idx] ^= _zeroBlock[idx];
            }

            // Swaps the arrays so the saved input becomes the next chain value and the old chain
            // buffer is reused as scratch without allocating.
            var kBlock = _zeroBlock;
            _zeroBlock = _inputBlock;
            _inputBlock = kBlock;

            return input1;
        }
    }
}
