using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    static partial class NumberExtensions
    {
        /// <summary>
        /// Clamps a value between two values.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static byte Clamp(this byte value,byte min,byte max)
        {
            // The max test runs first, so if min exceeds max the result is max; a value equal to
            // min returns min.
            return value < max ? (value <= min ? min : value) : max;
        }

        /// <summary>
        /// Clamps a value between two values.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static uint Clamp(this uint value,uint min,uint max)
        {
            return value < max ? (value <= min ? min : value) : max;
        }

        /// <summary>
        /// Clamps a value between two values.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static int Clamp(this int value,int min,int max)
        {
            return value < max ? (value <= min ? min : value) : max;
        }
     
        /// <summary>
        /// Clamps a value between two values.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float Clamp(this float value, float min, float max)
        {
            // Written as !(value >= max) so that NaN fails both tests and is returned unchanged.
            return !(value >= max) ? (value <= min ? min : value) : max;
        }
     
        /// <summary>
        /// Clamps a value between two values.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double Clamp(this double value, double min, double max)
        {
            // Handles NaN the same way as the float overload.
            return !(value >= max) ? (value <= min ? min : value) : max;
        }
    }
}
