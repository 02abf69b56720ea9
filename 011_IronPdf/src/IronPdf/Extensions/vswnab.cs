/*
 * A byte-at-a-time keystream cipher. Initialization checks that the parameters hold both a key and
 * an IV, stores them, and builds a byte permutation state from them. The block and single-byte
 * methods then step that state once per byte and XOR the keystream byte they get into the data.
 * The forEncryption flag is never read, so encryption and decryption are the same operation. Reset
 * rebuilds the state from the stored key and IV, so it needs a prior successful initialization.
 */
namespace IronPdf.Extensions
{
    using System;

    internal class vswnab : vswmit
    {
        /// <summary>
        /// Both indices carry over between calls, so a message can be processed in pieces with the
        /// same result as processing it in one call.
        /// </summary>
        protected byte indexX, indexY;
        /// <summary>
        /// The key and IV are kept after initialization so that reset can run the key schedule
        /// again from scratch.
        /// </summary>
        protected byte[] engineState, workingIV, workingKey;

        public virtual string yqvhkf
        {
            get { return vswqqi.ymnhmw(@"", 60899); }
        }

        /// <summary>
        /// The parameters must be a vswmtj whose wprmvk is a vswmtb; anything else throws
        /// ArgumentException before any state changes.
        /// </summary>
        public virtual void xsxaht(bool forEncryption, vswmia parameters)
        {
            if (!(parameters is vswmtj))
            {
                throw new ArgumentException(vswqqi.ymnhmw(@"", 58651));
            }
            else
            {
                vswmtj ivParameters = (vswmtj)parameters;
                if (!(ivParameters.wprmvk is vswmtb))
                {
                    throw new ArgumentException(vswqqi.ymnhmw(@"", 61404));
                }
                else
                {
                    vswmtb keyParameter = (vswmtb)ivParameters.wprmvk;
                    workingIV = ivParameters.nnunat();
                    // The IV must be non-null and its length within fixed bounds; SetKey later
                    // cycles through it with i % iv.Length.
                    if (workingIV == null || workingIV.Length < vswqqf.ymnhmm(1) || workingIV.Length > vswqqf.ymnhmm(56))
                    {
                        throw new ArgumentException(vswqqi.ymnhmw(@"", 57665));
                    }
                    else
                    {
                        // The key length is not checked here; an empty key would fail in SetKey
                        // with a divide-by-zero from i % key.Length.
                        workingKey = keyParameter.ioqhqe();
                    }
                }
            }

            SetKey(workingKey, workingIV);
        }

        /// <summary>
        /// Starts from the identity permutation, mixes in the key and then the IV, and carries
        /// indexY from the key pass into the IV pass, so swapping the passes changes every
        /// keystream.
        /// </summary>
        protected virtual void SetKey(byte[] key, byte[] iv)
        {
            byte swap;
            indexY = (byte)vswqqf.ymnhmm(0);
            engineState = new byte[vswqqf.ymnhmm(19)];
            for (int i = vswqqf.ymnhmm(0) ; i < vswqqf.ymnhmm(19) ; i += vswqqf.ymnhmm(1))
            {
                engineState[i] = (byte)i;
            }

            for (int i = vswqqf.ymnhmm(0) ; i < vswqqf.ymnhmm(56) ; i += vswqqf.ymnhmm(1))
            {
                // Addition binds tighter than &, so the whole sum indexY + state + key byte is
                // masked before it is used as an index.
                indexY = engineState[indexY + engineState[i & vswqqf.ymnhmm(28)] + key[i % key.Length] & vswqqf.ymnhmm(28)];
                swap = engineState[i & vswqqf.ymnhmm(28)];
                engineState[i & vswqqf.ymnhmm(28)] = engineState[indexY & vswqqf.ymnhmm(28)];
                engineState[indexY & vswqqf.ymnhmm(28)] = swap;
            }

            for (int i = vswqqf.ymnhmm(0) ; i < vswqqf.ymnhmm(56) ; i += vswqqf.ymnhmm(1))
            {
                indexY = engineState[indexY + engineState[i & vswqqf.ymnhmm(28)] + iv[i % iv.Length] & vswqqf.ymnhmm(28)];
                swap = engineState[i & vswqqf.ymnhmm(28)];
                engineState[i & vswqqf.ymnhmm(28)] = engineState[indexY & vswqqf.ymnhmm(28)];
                engineState[indexY & vswqqf.ymnhmm(28)] = swap;
            }

            // indexX restarts at zero, so output after a rekey or reset does not depend on how
            // many bytes were processed before.
            indexX = (byte)vswqqf.ymnhmm(0);
        }

        /// <summary>
        /// The input and output ranges are validated first. Each byte then takes exactly the steps
        /// in shujor, so mixing the two methods keeps one consistent stream.
        /// </summary>
        public virtual void shujos(byte[] input, int inOff, int length, byte[] output, int outOff)
        {
            vswmhp.xwhxpp(input, inOff, length, vswqqi.ymnhmw(@"", 63375));
            vswmhp.xwhxpq(output, outOff, length, vswqqi.ymnhmw(@"", 62595));
            byte keyByte;
            byte swap;
            for (int i = vswqqf.ymnhmm(0) ; i < length ; i += vswqqf.ymnhmm(1))
            {
                indexY = engineState[indexY + engineState[indexX & vswqqf.ymnhmm(28)] & vswqqf.ymnhmm(28)];
                // The keystream byte comes from three chained state lookups, with one added before
                // the last one and each index masked.
                keyByte = engineState[engineState[engineState[indexY & vswqqf.ymnhmm(28)] & vswqqf.ymnhmm(28)] + vswqqf.ymnhmm(1) & vswqqf.ymnhmm(28)];
                swap = engineState[indexX & vswqqf.ymnhmm(28)];
                engineState[indexX & vswqqf.ymnhmm(28)] = engineState[indexY & vswqqf.ymnhmm(28)];
                engineState[indexY & vswqqf.ymnhmm(28)] = swap;
                // indexX advances by one per byte and wraps through the mask instead of running
                // past the state.
                indexX = (byte)(indexX + vswqqf.ymnhmm(1) & vswqqf.ymnhmm(28));
                output[i + outOff] = (byte)(input[i + inOff] ^ keyByte);
            }
        }

        /// <summary>
        /// Restores the state produced by the last initialization, so the keystream restarts from
        /// its first byte.
        /// </summary>
        public virtual void xsxahw()
        {
            SetKey(workingKey, workingIV);
        }

        /// <summary>
        /// One keystream step applied to a single byte, and it advances the shared state just as
        /// the block method does.
        /// </summary>
        public virtual byte shujor(byte input)
        {
            indexY = engineState[indexY + engineState[indexX & vswqqf.ymnhmm(28)] & vswqqf.ymnhmm(28)];
            byte keyByte = engineState[engineState[engineState[indexY & vswqqf.ymnhmm(28)] & vswqqf.ymnhmm(28)] + vswqqf.ymnhmm(1) & vswqqf.ymnhmm(28)];
            byte swap = engineState[indexX & vswqqf.ymnhmm(28)];
            engineState[indexX & vswqqf.ymnhmm(28)] = engineState[indexY & vswqqf.ymnhmm(28)];
            engineState[indexY & vswqqf.ymnhmm(28)] = swap;
            indexX = (byte)(indexX + vswqqf.ymnhmm(1) & vswqqf.ymnhmm(28));
            return (byte)(input ^ keyByte);
        }
    }

}
