/*
 * Random subclass that draws its bytes from a dqupym instance instead of the base algorithm. Next
 * and NextDouble fill a shared scratch buffer and read its first four bytes; NextBytes fills the
 * caller's buffer directly.
 */
namespace IronPdf.Extensions
{
    using System;
    internal sealed class dqupvh : Random
    {
        private dqupym generator = new dqupym();
        /// <summary>
        /// Reused by Next and NextDouble on every call; BitConverter reads four bytes from it, so
        /// it must hold at least four.
        /// </summary>
        private byte[] scratch = new byte[dquyjj.rdaihh(13)];
        public dqupvh()
        {
        }
        public override int Next()
        {
            this.generator.NextBytes(this.scratch);
            // The raw 32-bit value is masked with a fixed value from dquyjj before it is returned.
            return BitConverter.ToInt32(this.scratch, 0) & dquyjj.rdaihh(1195);
        }
        public override int Next(int maxValue)
        {
            if (maxValue < 0)
                throw new ArgumentOutOfRangeException(dquqez.aijqhi(dquyji.rdaihe(119308), dquyjj.rdaihh(1795)));
            // Delegates to the two-argument overload, which this class does not override.
            return this.Next(0, maxValue);
        }
        public override double NextDouble()
        {
            this.generator.NextBytes(this.scratch);
            // The unsigned value is divided by a fixed value from dquyjj; its range follows from
            // that divisor.
            return BitConverter.ToUInt32(this.scratch, 0) / dquyjj.rdaihk(32);
        }
        public override void NextBytes(byte[] buffer)
        {
            // Null is rejected before any bytes are drawn; an empty array is passed straight
            // through to dqupym.
            if (buffer == null)
                throw new ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(119378), dquyjj.rdaihh(1797)));
            this.generator.NextBytes(buffer);
        }
    }
}
