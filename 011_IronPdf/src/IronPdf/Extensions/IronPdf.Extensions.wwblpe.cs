/*
 * Supplies a StreamTarget whose WriteTo throws InvalidOperationException when the source member is
 * null, and otherwise writes nothing to the stream.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class GuardedStreamTarget : StreamTarget
    {
        internal GuardedStreamTarget()
        {
        }

        public override void WriteTo(Stream stream)
        {
            if ((source == null ? 0 : 1) == 0) throw new InvalidOperationException(EncryptedStrings.Get(429465));
        }
    }
}
