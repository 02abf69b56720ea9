/*
 * Exposes GIF as one shared processor: the private constructor blocks creation by other classes,
 * so callers use Instance, while CreateInstance returns a fresh Gif on each call.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class GifProcessor : Processor<Gif>, IAnimatedImageProcessor
    {
        private GifProcessor()
        {
        }

        /// <summary>
        /// Gets the single instance of this processor.
        /// </summary>
        public static GifProcessor Instance { get; } = new GifProcessor();

        public string Name => "GIF";

        public string Description => "Animated images, or videos compressed to 256 colours.";

        /// <summary>
        /// Each read builds a new array, so changing one result leaves later reads unaffected.
        /// </summary>
        public IEnumerable<string> RequiredKeys => new[] { "FramesPerSecond", "LoopCount" };

        public IEnumerable<string> Parameters => new[] { "W", "H", "Q", "ClipToBounds" };

        public Gif CreateInstance()
        {
            return new Gif();
        }
    }
}
