/*
 * Supplies the stream extension that StreamExtension.CreateDefault returns; its WriteTo requires
 * an encoder to be assigned first and throws otherwise.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class DefaultStreamExtension : StreamExtension
    {
        internal DefaultStreamExtension() : base()
        {
        }

        public override void WriteTo(Stream stream)
        {
            // Encoder can only be set through the base property, so callers must assign it between
            // CreateDefault and WriteTo. The stream argument itself is not checked here.
            if (this.Encoder == null)
            {
                throw new InvalidOperationException(ofoxdf.ryfcoj(393988));
            }
        }
    }
}
