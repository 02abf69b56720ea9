/*
 * Defines the abstract stream writer, which keeps a PixelEncoderBase in a private field behind the
 * Encoder property and leaves WriteTo to subclasses. CreateDefault returns a
 * DefaultStreamExtension, whose WriteTo needs Encoder to be set beforehand.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal abstract class StreamExtension
    {
        public abstract void WriteTo(Stream stream);

        /// <summary>
        /// Stays null until the Encoder setter runs; while it is null, the default subclass throws
        /// from WriteTo.
        /// </summary>
        private PixelEncoderBase encoder;

        /// <summary>
        /// Because the constructor is internal, only types in this assembly can derive from this
        /// class.
        /// </summary>
        internal StreamExtension()
        {
        }

        /// <summary>
        /// Each call creates a new instance with no encoder, so every caller must assign Encoder on
        /// its own instance.
        /// </summary>
        public static StreamExtension CreateDefault()
        {
            return new DefaultStreamExtension();
        }

        public PixelEncoderBase Encoder
        {
            get
            {
                return encoder;
            }

            // Stores the value as given with no null check. Assigning null puts the instance back
            // into the state in which the default WriteTo throws.
            set
            {
                encoder = value;
            }
        }
    }
}
