using System;
using System.Runtime.InteropServices;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Data for encoding an animated GIF.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct GifData
    {
        /// <summary>
        /// Pack = 1 leaves no padding, so the record is 2 bytes for the short plus 4 each for the
        /// three ints, making 14 in all.
        /// </summary>
        public const int DataSize = 14;

        /// <summary>
        /// Field order sets the byte layout that FromBytes reads, so reordering or retyping a field
        /// changes how every input is read.
        /// </summary>
        private readonly short screenWidth;
        private readonly int screenHeight;
        private readonly int framesPerSecond, loopCount;

        /// <summary>
        /// Gets the animation's screen width.
        /// </summary>
        public short ScreenWidth => screenWidth;

        /// <summary>
        /// Gets the animation's screen height.
        /// </summary>
        public int ScreenHeight => screenHeight;

        /// <summary>
        /// Gets the animation's frames per second.
        /// </summary>
        public int FramesPerSecond => framesPerSecond;

        /// <summary>
        /// Gets the animation's loop count.
        /// </summary>
        public int LoopCount => loopCount;

        /// <summary>
        /// Initialises a new instance of the <see cref="GifData" /> struct.
        /// </summary>
        /// <param name="screenWidth">Width of the screen.</param>
        /// <param name="screenHeight">Height of the screen.</param>
        /// <param name="framesPerSecond">The frames per second.</param>
        /// <param name="loopCount">The loop count.</param>
        public GifData(short screenWidth, int screenHeight, int framesPerSecond, int loopCount)
        {
            this.screenWidth = screenWidth;
            this.screenHeight = screenHeight;
            this.framesPerSecond = framesPerSecond;
            this.loopCount = loopCount;
        }

        /// <summary>
        /// Creates a new instance of the <see cref="GifData" /> struct from the specified bytes.
        /// </summary>
        /// <param name="bytes">The bytes to use.</param>
        /// <returns>The <see cref="GifData" /> struct.</returns>
        public static GifData FromBytes(ReadOnlySpan<byte> bytes) => MemoryMarshal.Cast<byte, GifData>(bytes)[0];
    }
}
