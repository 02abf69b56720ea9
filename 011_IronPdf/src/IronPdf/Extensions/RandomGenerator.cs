using System;
using System.Text;

namespace IronPdf.Extensions {
    /// <summary>
    /// Wraps an fvdvas instance and forwards each request to it, checking arguments first on the
    /// string and byte paths.
    /// </summary>
    internal sealed class RandomGenerator {
        /// <summary>
        /// NextString picks from this pool; it is public, static and writable, so a change affects
        /// every instance, and an empty value makes NextString divide by zero.
        /// </summary>
        public static string Characters = fvdvhf.lgbvvv(fvedlo.igfdbp(95785), fvedlp.igfdbs(1369));

        private fvdvas generator;
        public RandomGenerator() { generator = new fvdvas(); }
        public RandomGenerator(int seed) {
            // The seed becomes four bytes in the machine's byte order, so the bytes passed to
            // yvvobn depend on the platform's endianness.
            byte[] seedBytes = BitConverter.GetBytes(seed);
            fvdvbm ctrp = new fvdvbl(new fvdvcv());
            generator = new fvdvas(ctrp);
            generator.yvvobn(seedBytes); }

        public void SetSeed(int seed) {
            bool success = false;
            // The loop body runs exactly once, because success is set on the first pass.
            while (success == false) {
                generator.yvvobn(BitConverter.GetBytes(seed));
                success = true; } }

        public string NextString(int length) {
            if (length <= 0) {
                throw new ArgumentOutOfRangeException(fvdvhf.lgbvvv(fvedlo.igfdbp(95897), fvedlp.igfdbs(1365))); }

            byte[] bytes = new byte[length];
            bool success = false;
            while (success == false) {
                generator.NextBytes(bytes);
                success = true; }

            int abOffSet = Characters.Length;
            StringBuilder result = new StringBuilder();
            for (int i = 0; i < length; i++) {
                // Each byte from 0 to 255 is reduced modulo the pool length; with a 10-character
                // pool, byte 203 picks index 3.
                result.Append(Characters[bytes[i] % abOffSet]); }
            string temp = result.ToString();
            return temp; }

        public byte[] NextBytes(int count) {
            if (count <= 0) {
                throw new ArgumentOutOfRangeException(fvdvhf.lgbvvv(fvedlo.igfdbp(95854), fvedlp.igfdbs(1366))); }

            byte[] bytes = new byte[count];
            bool success = false;
            while (success == false) {
                generator.NextBytes(bytes);
                success = true; }
            return bytes; }

        public void NextBytes(byte[] buffer, int offset, int count) {
            if (buffer == null) {
                throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(95865), fvedlp.igfdbs(1367))); }
            if (offset < 0) {
                throw new ArgumentOutOfRangeException(fvdvhf.lgbvvv(fvedlo.igfdbp(95817), fvedlp.igfdbs(1086))); }
            // Keeps offset plus count inside the buffer: a 10-byte buffer with offset 4 accepts a
            // count up to 6, and an offset past the end fails for any count.
            if (count < 0 || (buffer.Length - offset) < count) {
                throw new ArgumentOutOfRangeException(fvdvhf.lgbvvv(fvedlo.igfdbp(95833), fvedlp.igfdbs(1368))); }
            generator.NextBytes(buffer, offset, count); }

        public double NextDouble() {
            double temp = generator.NextDouble();
		    return temp; }


        public double NextSampledDouble() {
            double temp = generator.yvvobo();
		    return temp; }

        public long NextLong() {
            long temp = generator.yvvobp();
		    return temp; }


        public double NextInRange(int minValue, int maxValue) {
            // The int result is widened to double, so the value is always a whole number.
            double temp = generator.Next(minValue, maxValue);
		    return temp; } }
}
