/*
 * Holds three settings for captured output, a handler for jbyyys events, a TextWriter and an
 * Encoding, with no checks or defaults.
 */
using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Each property just reads or writes its field, so every value starts null and null can be
    /// set.
    /// </summary>
    internal sealed class OutputCaptureOptions
    {

        private EventHandler<jbyyys> outputReceivedHandler;

        private TextWriter outputWriter;

        private Encoding outputEncoding;

        public EventHandler<jbyyys> OutputReceived
        {
            get
            {
                return outputReceivedHandler;
            }
            set
            {
                outputReceivedHandler = value;
            }
        }

        public TextWriter Writer
        {
            get
            {
                return outputWriter;
            }
            set
            {
                outputWriter = value;
            }
        }

        /// <summary>
        /// Kept apart from Writer; setting one leaves the other unchanged.
        /// </summary>
        public Encoding Encoding
        {
            get
            {
                return outputEncoding;
            }
            set
            {
                outputEncoding = value;
            }
        }
    }
}
