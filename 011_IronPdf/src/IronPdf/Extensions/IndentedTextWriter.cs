/*
 * Lets written lines be recorded in a reused buffer while still passing them on. BeginCapture
 * turns recording on or off, WriteLine appends while it is on, CapturedText reads it, and
 * EndCapture empties it.
 */
using System.Text;

namespace IronPdf.Extensions {
    internal partial class IndentedTextWriter {
		private bool tabsPending;

		private char indentChar;

		private StringBuilder captureBuffer;

		private bool capturing;

		private ofowuh innerWriter;

		internal char IndentChar
		{
			set
			{
				indentChar = value;
			}
		}
		
		/// <summary>
		/// With false, the buffer is left untouched; with true it is created once, then reused with
		/// its length reset.
		/// </summary>
		internal void BeginCapture(bool agqz)
		{
			tabsPending = ofoxdg.ryfcoj(1) != 0;
			capturing = agqz;
			
			if (!agqz)
			{
				return;
			}
			
			if (captureBuffer == null)
			{
				captureBuffer = new StringBuilder();
                
				return;
			}
			captureBuffer.Length = ofoxdg.ryfcoj(0);
		}

		internal void EndCapture()
		{
			if (capturing)
			{
				captureBuffer.Length = ofoxdg.ryfcoj(0);
			}
            tabsPending = ofoxdg.ryfcoj(0) != 0;
			
			capturing = ofoxdg.ryfcoj(0) != 0;
		}

		internal string CapturedText
		{
			get
			{
				// Returns empty when not capturing, even if the buffer still holds text.
				if (capturing)
				{
					return captureBuffer.ToString();
				}
				return string.Empty;
			}
		}
		
		internal void WriteLine(string agri)
		{
			if (capturing)
			{
				// The line goes to fvjrpl whether or not capturing is on.
				captureBuffer.Append(agri);
				captureBuffer.Append((char)ofoxdg.ryfcoj(96));
				captureBuffer.Append((char)ofoxdg.ryfcoj(66));
			}
			fvjrpl(agri);
		}

		internal void Flush()
		{
		}
	}
}
