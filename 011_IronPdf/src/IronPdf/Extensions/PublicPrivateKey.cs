/*
 * Builds ElGamal domain parameters from a safe prime. SetBitStrength stores the bit size,
 * primality certainty and random source, which GenerateParameters then reads, so SetBitStrength
 * must be called first.
 */
using Org.BouncyCastle.Math;

namespace IronPdf.Extensions
{
    internal sealed class PublicPrivateKey
    {
        private int bitStrength;
        private int certainty;
        private SecureRandom seed;
        public void SetBitStrength(int bitStrength, int certainty, SecureRandom seed)
        {
            this.bitStrength = bitStrength;
            this.certainty = certainty;
            this.seed = seed;
        }

        public ElGamalParameters GenerateParameters()
        {
            BigInteger[] pair = DHParametersHelper.GenerateSafePrimes(bitStrength, certainty, seed);
            BigInteger prime = pair[0];
            // BouncyCastle returns q with p = 2q + 1, and SelectGenerator uses q to pick the
            // generator.
            BigInteger factor = pair[1];
            BigInteger generator = DHParametersHelper.SelectGenerator(prime, factor, seed);
            return new ElGamalParameters(prime, generator);
        }
    }
}
