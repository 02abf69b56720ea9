/*
 * Writes one convolved pixel into a row of results. Each method has a helper compute the kernel
 * sum for the pixel at (row, column) within the given row and column bounds, passes that sum
 * through esyvpw.jmnxaq, then stores it at position column of targetRow. ConvolveWithKernelPair
 * combines two kernels and Convolve uses one.
 */
using System.Numerics;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    static partial class ConvolutionHelpers
    {
        /// <summary>
        /// Performs Sobel edge-detection using the given kernels.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void ConvolveWithKernelPair<TPixel>(in esywad<float> kernelX, in esywad<float> kernelY, esywfr<TPixel> sourcePixels, ref esyxnd targetRow, int row, int column, int minRow, int maxRow, int minColumn, int maxColumn) where TPixel : struct, esywal<TPixel>
        {
            esyxnd f;
            // f is an out argument, so the helper must assign it and no initial value is needed
            // here.
            hmoont<TPixel>(in kernelX, in kernelY, sourcePixels, row, column, minRow, maxRow, minColumn, maxColumn, out f);
            // This is a reference into targetRow at offset column, so the assignment below writes
            // into the caller's row.
            ref var product = ref esyxon.cikeus<esyxnd>(ref targetRow, column);
            // The step runs on the local before the store, so the row element only ever receives
            // the processed value.
            esyvpw.jmnxaq(ref f);
            product = f;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void Convolve<TPixel>(in esywad<float> kernel, esywfr<TPixel> sourcePixels, ref esyxnd targetRow, int row, int column, int minRow, int maxRow, int minColumn, int maxColumn) where TPixel : struct, esywal<TPixel>
        {
            // It is zeroed because a ref argument must be definitely assigned before the call.
            esyxnd c = default(esyxnd);
            hmoonw<TPixel>(in kernel, sourcePixels, row, column, minRow, maxRow, minColumn, maxColumn, ref c);
            ref esyxnd j = ref esyxon.cikeus<esyxnd>(ref targetRow, column);
            esyvpw.jmnxaq(ref c);
            j = c;
        }
    }
}
