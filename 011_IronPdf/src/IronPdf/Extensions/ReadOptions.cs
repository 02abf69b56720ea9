/*
 * Holds settings for a read: a progress event handler, a status text writer and a text encoding.
 */
using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class ReadOptions
    {
            public EventHandler<vswocy> ReadProgress { get; set; }
            public TextWriter StatusMessageWriter { get; set; }
            public Encoding Encoding { get; set; }
    }
}
