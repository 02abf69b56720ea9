/*
 * Turns decoded JPEG component blocks into the pixel rows of an image frame, one strip of 32 rows
 * at a time. The constructor sizes everything from the first component and creates one
 * post-processor per component. PostProcess resets the row counter, checks the frame size, then
 * repeats DoPostProcessorStep until the counter reaches the image height. Each step has every
 * component fill its color buffer, converts those buffers row by row into one reused Vector4 row,
 * and writes that row into the frame. PixelRowCounter is the state the steps share and marks the
 * first row of the current strip.
 */
using System;
using System.Buffers;
using System.Numerics;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Converts the decoded JPEG component blocks into pixel rows, one strip at a time.
    /// </summary>
    internal sealed class JpegMarkerReader : IDisposable
    {
        private readonly ImageConfiguration _configuration;
        /// <summary>
        /// Divisor for StepCount: four block rows of 8 pixels each make up ChunkLength's 32 pixel
        /// rows.
        /// </summary>
        public const int BufferSize = 0x04;
        public const int ChunkLength = 0x20;
        private readonly IMemoryOwner<Vector4> _rgbaBuffer;
        private readonly JpegColorConverter _colorConverter;
        private readonly JpegComponentPostProcessor[] _components;
        private readonly IRawJpegData _rawData;
        private readonly int _stepCount;
        private readonly Size _colorBufferSize;
        private int _pixelRowCounter;

        public JpegMarkerReader(ImageConfiguration configuration, IRawJpegData rawData)
        {
            this._configuration = configuration;
            MemoryAllocator allocator = configuration.MemoryAllocator;
            this._rawData = rawData;

            IJpegComponent first = rawData.Components[0];
            // Integer division drops any remainder, so a height of 10 blocks gives 2 steps.
            this._stepCount = first.SizeInBlocks.Height / BufferSize;
            // Eight pixels per block across and one strip high, so a component 50 blocks wide
            // gives 400 x 32.
            this._colorBufferSize = new Size(first.SizeInBlocks.Width * 8, ChunkLength);

            this._components = new JpegComponentPostProcessor[rawData.Components.Length];
            for (int i = 0; i < rawData.Components.Length; i++)
            {
                Components[i] = new JpegComponentPostProcessor(allocator, this, rawData.Components[i]);
            }

            // One row of RGBA vectors, as wide as the image, reused for every row that is
            // converted.
            this._rgbaBuffer = allocator.Allocate<Vector4>(rawData.ImageSizeInPixels.Width, AllocationOptions.None);
            // The converter is chosen by the color space and sample precision of the decoded data.
            this._colorConverter = JpegColorConverter.GetConverter(rawData.ColorSpace, rawData.Precision);
        }

        public JpegComponentPostProcessor[] Components
        {
            get { return this._components; }
        }

        public IRawJpegData RawData
        {
            get { return this._rawData; }
        }

        public int StepCount
        {
            get { return this._stepCount; }
        }

        public Size ColorBufferSize
        {
            get { return this._colorBufferSize; }
        }

        public int PixelRowCounter
        {
            get { return this._pixelRowCounter; }
            private set { this._pixelRowCounter = value; }
        }

        /// <summary>
        /// Call Dispose to clean up any custom resources.
        /// </summary>
        public void Dispose()
        {
            JpegComponentPostProcessor[] components = Components;
            // Each component's buffers are released before the shared row buffer.
            for (int i = 0; i < components.Length; i++)
            {
                components[i].Dispose();
            }
            this._rgbaBuffer.Dispose();
        }

        /// <summary>
        /// Writes all pixel rows of the decoded image into the destination frame.
        /// </summary>
        public void PostProcess<TPixel>(ImageFrame<TPixel> destination) where TPixel : struct, IPixel<TPixel>
        {
            // Resetting here makes each call start again from the top row.
            PixelRowCounter = 0;

            // The check runs before any step, so a size mismatch throws and nothing is written.
            if (RawData.ImageSizeInPixels != destination.Size())
            {
                throw new ArgumentException("The destination frame size does not match the decoded image size.");
            }

            // The counter grows by 32 each step, so the last step may pass the height: for 100
            // rows it goes 0, 32, 64, 96, then 128 and stops.
            while (PixelRowCounter < RawData.ImageSizeInPixels.Height)
            {
                DoPostProcessorStep(destination);
            }
        }

        /// <summary>
        /// Writes the next strip of pixel rows into the destination frame.
        /// </summary>
        public void DoPostProcessorStep<TPixel>(ImageFrame<TPixel> destination) where TPixel : struct, IPixel<TPixel>
        {
            JpegComponentPostProcessor[] components = Components;
            for (int i = 0; i < components.Length; i++)
            {
                // All components must be refilled first, because the converter reads every
                // component's buffer for the same row.
                components[i].CopyBlocksToColorBuffer();
            }

            ConvertColorsInto(destination);

            // This is advanced only after conversion, because ConvertColorsInto reads the counter
            // as the strip's first row.
            PixelRowCounter += ChunkLength;
        }

        private void ConvertColorsInto<TPixel>(ImageFrame<TPixel> destination) where TPixel : struct, IPixel<TPixel>
        {
            // This clamps the last strip: with the counter at 96 and a height of 100, only rows 96
            // to 99 are written.
            int maxY = Math.Min(destination.Height, PixelRowCounter + ChunkLength);

            Buffer2D<float>[] buffers = new Buffer2D<float>[Components.Length];
            for (int i = 0; i < Components.Length; i++)
            {
                buffers[i] = Components[i].ColorBuffer;
            }

            for (int y = PixelRowCounter; y < maxY; y++)
            {
                // The row index inside the strip buffers, from 0 to 31.
                int row = y - PixelRowCounter;
                JpegColorConverter.ComponentValues values = new JpegColorConverter.ComponentValues(buffers, row);
                // The same RGBA span is overwritten for each row, so it must be copied out before
                // the next row.
                this._colorConverter.ConvertToRgba(ref values, this._rgbaBuffer.GetSpan());

                Span<TPixel> pixelRow = destination.GetPixelRowSpan(y);
                // The RGBA buffer is as wide as the decoded image, so slicing it to the frame
                // row's length fits the width that PostProcess checked.
                PixelOperations<TPixel>.Instance.FromVector4(
                    this._configuration,
                    this._rgbaBuffer.GetSpan().Slice(0, pixelRow.Length),
                    pixelRow);
            }
        }
    }
}
