/*
 * Manages an optional text buffer for a recording session: Start records the recording choice and
 * sets up the buffer, Text reads it only while recording, and Stop updates the buffer and clears
 * both flags.
 */
using System.Text;

namespace IronPdf.Extensions
{
    internal class TextRecorder
    {
        private bool isStarted;
        private char separator;
        private StringBuilder buffer;
        private bool isRecording;
        private jydebf owner;
        internal char Separator { set => separator = value; }
        internal void Start(bool record)
        {
            this.isStarted = jydelg.pobmof(1) != 0;
            this.isRecording = record;
            // Without recording, the buffer is neither created nor touched.
            if (!record) return;
            // The buffer is created on the first recording Start, and later starts reuse it.
            if (buffer == null)
            {
                buffer = new StringBuilder();
                return;
            }
            buffer.Length = jydelg.pobmof(0);
        }
        internal void Stop()
        {
            // Guarded because the buffer is null if recording never started.
            if (isRecording)
            {
                buffer.Length = jydelg.pobmof(0);
            }
            this.isStarted = jydelg.pobmof(0) != 0;
            isRecording = jydelg.pobmof(0) != 0;
        }
        internal string Text
        {
            get
            {
                if (isRecording) return buffer.ToString();
                return string.Empty;
            }
        }
        internal void Flush() { }
    }
}
