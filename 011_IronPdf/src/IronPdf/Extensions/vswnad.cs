/*
 * A subclass of vswmzp that checks that the key is present and of one exact length, then lets the
 * base load the key and IV into the word state jhgdal. It then runs the core function shujok on
 * that state and rewrites eight state words as a core output word minus a pre-core input word.
 * Finally it passes part of ivBytes, with jhgdal, to vswmjg.menpxe.
 */
namespace IronPdf.Extensions
{
    using System;

    internal sealed class vswnad : vswmzp
    {

        public override string yqvhkf
        {
            get { return vswqqi.ymnhmw(@"", 62940); }
        }

        protected override int uhbbht
        {
            get { return vswqqf.ymnhmm(82); }
        }

        protected override void shujot(byte[] keyBytes, byte[] ivBytes)
        {

            // The null check comes first so that reading keyBytes.Length below cannot throw a
            // NullReferenceException.
            if (keyBytes == null)
            {
                throw new ArgumentException(yqvhkf + vswqqi.ymnhmw(@"", 60925));
            }

            int keyLength = keyBytes.Length;

            if (keyLength != vswqqf.ymnhmm(38))
            {
                throw new ArgumentException(yqvhkf + vswqqi.ymnhmw(@"", 58543));
            }

            base.shujot(keyBytes, ivBytes);

            // The output goes to a separate array, so jhgdal still holds the pre-core words that
            // the subtractions below read.
            uint[] coreOutput = new uint[jhgdal.Length];
            vswmzp.shujok(vswqqf.ymnhmm(49), jhgdal, coreOutput);
            // uint subtraction wraps modulo 2^32, so a core output word smaller than the input
            // word still gives a defined result.
            jhgdal[vswqqf.ymnhmm(1)] = coreOutput[vswqqf.ymnhmm(0)] - jhgdal[vswqqf.ymnhmm(0)];
            jhgdal[vswqqf.ymnhmm(6)] = coreOutput[vswqqf.ymnhmm(29)] - jhgdal[vswqqf.ymnhmm(29)];
            jhgdal[vswqqf.ymnhmm(7)] = coreOutput[vswqqf.ymnhmm(17)] - jhgdal[vswqqf.ymnhmm(17)];
            jhgdal[vswqqf.ymnhmm(2)] = coreOutput[vswqqf.ymnhmm(44)] - jhgdal[vswqqf.ymnhmm(44)];
            jhgdal[vswqqf.ymnhmm(4)] = coreOutput[vswqqf.ymnhmm(5)] - jhgdal[vswqqf.ymnhmm(5)];
            jhgdal[vswqqf.ymnhmm(73)] = coreOutput[vswqqf.ymnhmm(35)] - jhgdal[vswqqf.ymnhmm(35)];
            jhgdal[vswqqf.ymnhmm(74)] = coreOutput[vswqqf.ymnhmm(8)] - jhgdal[vswqqf.ymnhmm(8)];
            jhgdal[vswqqf.ymnhmm(75)] = coreOutput[vswqqf.ymnhmm(34)] - jhgdal[vswqqf.ymnhmm(34)];
            // This runs after the derivation, so whatever it writes into jhgdal was never an input
            // to the core call.
            vswmjg.menpxe(ivBytes, vswqqf.ymnhmm(37), jhgdal, vswqqf.ymnhmm(5), vswqqf.ymnhmm(6));
        }

    }
}
