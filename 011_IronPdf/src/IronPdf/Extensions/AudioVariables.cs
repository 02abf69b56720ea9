/*
 * Holds mutable state as public fields that callers read and write directly, since the class has
 * no methods.
 */
namespace IronPdf.Extensions
{
    internal sealed class AudioVariables
    {
        public int K1;
        public int K2;
        public int K3;
        public int K4;
        public int K5;
        public int D1;
        public int D2;
        public int D3;
        public int D4;
        public int LastDelta;
        public uint ByteCount;
        public int LastChar;
        /// <summary>
        /// Readonly fixes only the array reference, so callers may still change its elements.
        /// </summary>
        public readonly uint[] Differences = new uint[seyvvw.vgnykc(4)];
    }
}
