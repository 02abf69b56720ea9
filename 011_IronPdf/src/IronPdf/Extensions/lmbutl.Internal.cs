/*
 * StreamFilter carries a settable FilterBuffer. Create returns a DefaultStreamFilter, whose
 * Process throws InvalidOperationException unless UnderlyingBuffer has been set.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.IO;

    internal abstract class StreamFilter
    {
        private FilterBuffer underlyingBuffer;

        internal StreamFilter()
        {
        }

        public static StreamFilter Create()
        {
            return new DefaultStreamFilter();
        }

        public abstract void Process(Stream source);
        /// <summary>
        /// The base class never assigns this itself, so callers must set it before calling Process.
        /// </summary>
        public FilterBuffer UnderlyingBuffer
        {
            get => 
                this.underlyingBuffer;
            set => 
                this.underlyingBuffer = value;
        }
    }

    internal sealed class DefaultStreamFilter : StreamFilter
    {
        internal DefaultStreamFilter()
        {
        }

        public override void Process(Stream source)
        {
            if (this.UnderlyingBuffer == null)
            {
                throw new InvalidOperationException(StringConstants.Get(394105));
            }
        }
    }
}
