/*
 * Turns tag and text input into calls on a mumegt sink, picking ofhary, ofharz or ofhasa by the
 * current state. xgiaeq stores the sink and passes itself with the stream to mumdvx.tlfybp. xgiaeu
 * sets state from tag names and may change markerChar or start a pieces list. xgiaev splits text
 * into tokens and sends each one, and xgiaes flushes textBuffer and resets state.
 */
using System;
using System.Text;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class mumegu : mumdvv
    {
        internal const int TextState = 1;
        internal const int PiecesState = 2;
        internal const int IgnoredState = 4;
        internal const int SplitState = 3;

        /// <summary>
        /// Set only in xgiaeq, so it must be set before xgiaes or xgiaev has text to send.
        /// </summary>
        internal mumegt sink;
        /// <summary>
        /// Only states 1, 2 and 3 send anything; under 0, 6 or 7, text is passed over.
        /// </summary>
        internal int state;
        internal ArrayList pieces;
        internal char markerChar;
        internal StringBuilder textBuffer;

        public mumegu()
		{
			textBuffer = new StringBuilder();
			// Stays (char)97 until a tag supplies a one-character replacement.
			markerChar = (char) 97;
        }

		/// <summary>
		/// Strings are added as they are and other items are cast to mumego and add their efnrfs
		/// when it is not null; any other item type fails the cast.
		/// </summary>
		protected String JoinPieces(ArrayList items)
		{
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < items.Count; i++)
			{
				Object o = (Object) items[i];
				if (o is String)
				{
					sb.Append((String) o);
				} else {
					if (((mumego) o).efnrfs != null)
						sb.Append(((mumego) o).efnrfs);
				}
			}
			return sb.ToString();
		}

		/// <summary>
		/// A digit also skips the character after it, while any other character appends (char)98;
		/// for the value part, "1x2" yields "12".
		/// </summary>
		protected static String EncodeDigits(String value)
		{
			StringBuilder sb = new StringBuilder();
			String padded = value + mumfwt.eyypbu("\u0000", 62097);
			int length = padded.Length;
			int p = 0;
			while (p < length)
			{
				char ch = padded[p];
				if (Char.IsDigit(ch))
				{
					sb.Append(ch);
					p = p + 1;
				} else {
					sb.Append((char) 98);
				}
				p = p + 1;
			}
			return sb.ToString();
		}

		/// <summary>
		/// Drops every digit, so "a1b2" gives "ab" and an empty string gives an empty string.
		/// </summary>
		protected static String StripDigits(String value)
		{
			StringBuilder sb = new StringBuilder();
			int length = value.Length;
			for (int p = 0; p < length; p++)
			{
				if (!Char.IsDigit(value[p]))
				{
					sb.Append(value[p]);
				}
			}
			return sb.ToString();
		}

		/// <summary>
		/// Builds a new list and leaves the input unchanged; with marker 'a', "xay" becomes "x",
		/// mumego("a"), "y", and "ax" becomes "", mumego("a"), "x".
		/// </summary>
		protected ArrayList SplitAtMarker(ArrayList items)
		{
			StringBuilder accum;
			char[] buf;
			ArrayList nl = new ArrayList();
			for (int j = 0; j < items.Count; j++)
			{
				Object primitive = (Object) items[j];

				if (primitive is String)
				{
					String pcdata = (String) primitive;
					accum = new StringBuilder();
					for (int i = 0; i < pcdata.Length; i++)
					{
						char c = pcdata[i];
						if (c != markerChar)
						{
							accum.Append(c);
						} else {
							nl.Add(accum.ToString());
							accum.Length = 0;
							buf = new char[1];
							buf[0] = markerChar;
							nl.Add(new mumego(new String(buf), (String) null, (String) null));
						}
					}
					// Text after the last marker is kept only if it is non-empty, unlike text
					// before a marker.
					if (accum.Length > 0)
					{
						nl.Add(accum.ToString());
					}
				} else {
					nl.Add(primitive);
				}
			}
			return nl;
		}

		public void xgiaer()
		{
        }

		public void xgiaes(String tagName)
		{
			if (textBuffer.Length > 0)
			{
				String buffered = textBuffer.ToString();
				switch (state)
				{
				case TextState:
					sink.ofhary(buffered);
					break;

				case PiecesState:
					pieces.Add(buffered);
					pieces = SplitAtMarker(pieces);
					// The sink gets a shallow copy, so later changes to pieces do not alter its
					// list.
					sink.ofharz(JoinPieces(pieces), (ArrayList) pieces.Clone());
					break;

				case SplitState:
					sink.ofhasa(StripDigits(buffered), EncodeDigits(buffered));
					break;
				}
				// In the pieces state, textBuffer is left as it is.
				if (state != PiecesState)
				{
					textBuffer.Length = 0;
				}
			}
			// The pieces state ends in state 6; every other state falls back to 0.
			if (state == PiecesState)
			{
				state = 6;
				return;
			}
			state = 0;
		}

		public void xgiaeq(Stream stream, mumegt target)
		{
			sink = target;
			try
			{
				mumdvx.tlfybp(this, stream);
			}
			finally
			{
				// Dispose errors are swallowed so they cannot replace an exception thrown by the
				// parse.
				try
				{
					stream.Dispose();
				}
				catch{}
			}
        }

		public void xgiaet()
		{
        }

		public void xgiaeu(String tagName, Hashtable attributes)
		{
			if (tagName.Equals(mumfwt.eyypbu("", 61507)))
			{
				String marker = (String) attributes[mumfwt.eyypbu("", 63198)];
				// A missing or multi-character value leaves markerChar unchanged.
				if (marker != null && marker.Length == 1)
				{
					markerChar = marker[0];
				}
			}
			else if (tagName.Equals(mumfwt.eyypbu("<text>", 63538)))
			{
				state = TextState;
			}
			else if (tagName.Equals(mumfwt.eyypbu("</text>", 60275)))
			{
				state = 7;
			}
			else if (tagName.Equals(mumfwt.eyypbu("</cdata-obfs>", 63030)))
			{
				state = 6;
				pieces = new ArrayList();
			}
			else if (tagName.Equals(mumfwt.eyypbu("<cdata-obfs>", 63433)))
			{
				// This relies on pieces having been created by the branch above; otherwise the Add
				// throws.
				if (textBuffer.Length > 0)
				{
					pieces.Add(textBuffer.ToString());
				}
				pieces.Add(new mumego((String) attributes[mumfwt.eyypbu("alt", 60862)], (String) attributes[mumfwt.eyypbu("class", 63117)], (String) attributes[mumfwt.eyypbu("title", 58340)]));
				state = PiecesState;
			}
			// Runs after every tag, matching or not.
			textBuffer.Length = 0;
        }

		public void xgiaev(String text)
		{
			mumdse parser = new mumdse(text);
			while (parser.vqjdmm())
			{
				String token = parser.vqjdmn();
				switch (state)
				{
				case TextState:
					sink.ofhary(token);
					break;

				case PiecesState:
					pieces.Add(token);
					pieces = SplitAtMarker(pieces);
					sink.ofharz(JoinPieces(pieces), (ArrayList) pieces.Clone());
					// Clearing after each token means each token is sent as a list of its own.
					pieces.Clear();
					break;

				case SplitState:
					sink.ofhasa(StripDigits(token), EncodeDigits(token));
					break;
				}
			}
		}
    }
}
