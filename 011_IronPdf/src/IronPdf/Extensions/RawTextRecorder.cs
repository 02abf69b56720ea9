/*
 * Records names into a reusable buffer between Start and Stop, each wrapped in two characters from
 * wwbpct.dulxbi, and passes every name on to gndlbr whether or not recording is on. RecordedText
 * returns the buffer only while recording.
 */
using System.Text;

namespace IronPdf.Extensions
{
    internal partial class RawTextRecorder
    {
        private bool captureFlag;
        private char delimiterChar;
        private StringBuilder buffer;
        private bool isRecording;
        private wwboss owner;

        internal char DelimiterChar
        {
            set
            {
                delimiterChar = value;
            }
        }

        internal void Start(bool record)
        {
            captureFlag = wwbpct.dulxbi(1) != 0;
            isRecording = record;
            if (!record)
            {
                return;
            }

            // Setting Length to zero keeps the existing buffer instead of allocating a new one;
            // with record false, the old buffer is left as is and RecordedText returns empty.
            if (buffer == null)
                buffer = new StringBuilder();
            else
                buffer.Length = 0;
        }

        internal void Stop()
        {
            if (isRecording)
            {
                buffer.Length = 0;
            }

            captureFlag = false;
            isRecording = false;
        }

        internal string RecordedText
        {
            get
            {
                if (isRecording) return buffer.ToString();
                return string.Empty;
            }
        }

        internal void AppendName(string name)
        {
            if (isRecording)
            {
                buffer.Append((char)wwbpct.dulxbi(96));
                buffer.Append(name);
                buffer.Append((char)wwbpct.dulxbi(67));
            }

            // This call sits outside the isRecording check, so names are passed on even when Start
            // was not called with true.
            gndlbr(name);
        }

        internal void Flush()
        {
        }
    }
}
