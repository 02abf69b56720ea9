/*
 * Carries integer settings, a uint mask and a count as public mutable fields with no logic of
 * their own, so any holder reads and writes them directly.
 */
namespace IronPdf.Extensions
{
    internal class DecoderSettings {
        public int Parameter1;
        public int Parameter2;
        public int Parameter3;
        public int Parameter4;
        public int Parameter5;
        public int Parameter6;
        public int Parameter7;
        public int Parameter8;
        public int Parameter9;
        public int Parameter10;
        public uint Mask;
        public int Count;
        /// <summary>
        /// Only the elements can change; the array reference is fixed when the object is created.
        /// </summary>
        public readonly uint[] Table = new uint[ofoxdg.ryfcoj(77)];
    }
}
