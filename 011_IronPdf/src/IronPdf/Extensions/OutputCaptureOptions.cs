/*
 * Stores three settable output-capture options (an event handler, a text writer and an encoding),
 * applying no defaults, so each stays null until assigned.
 */
using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class OutputCaptureOptions
    {
        private EventHandler<ywnhda> dataReceived;
        private TextWriter writer;
        private Encoding encoding;

        /// <summary>
        /// Assigning replaces any previously stored handler rather than combining with it.
        /// </summary>
        public EventHandler<ywnhda> DataReceived
        {
            get { return dataReceived; }
            set { dataReceived = value; }
        }

        public TextWriter Writer
        {
            get { return writer; }
            set { writer = value; }
        }

        public Encoding Encoding
        {
            get { return encoding; }
            set { encoding = value; }
        }
    }
}
