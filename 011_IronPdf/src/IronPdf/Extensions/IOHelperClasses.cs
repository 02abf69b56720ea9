/*
 * Holds a video flag with a MIME type, and declares an IOException that derives from
 * MediaException and only forwards its constructors to it.
 */
using System;

namespace IronPdf.Extensions
{
    internal class MediaTypeNames
    {
        public bool IsVideo;
        public string MimeType;
        public MediaTypeNames()
        {
        }
    }

    internal class IOException : MediaException
    {
        public IOException() { }
        public IOException(string message) : base(message) { }
        public IOException(string message, Exception ex) : base(message, ex) { }
    }
}
