/*
 * Receives keyword, character and group events from a rich-text reader and turns them into output:
 * buffered text in pendingText goes out through WriteText to giskhy.ylkpdq. Picture data, arriving
 * as digit groups or raw bytes, is gathered in a MemoryStream and at group end decoded into a
 * curafq that is passed to giskhy.ylkpdk. ylqcnx sends each keyword to ApplyTextWord when
 * giskhy.ylkpeb is true and to ApplyPictureWord when giskhy.ylkpea is true, and both read picture
 * size and scale through ReadPictureValue. Picture fields keep their values across calls until
 * ylqcob resets them, so size keywords must arrive before ylqcnw saves the picture.
 */
using System;
using System.Text;
using System.Globalization;
using System.Linq;
using System.Web;
using System.IO;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Handles text, font family and embedded picture keywords of a rich-text document.
	/// </summary>
	sealed class curajo : curajg
	{
		#region Constructor

		/// <summary>
		/// The cast picks the base constructor that takes a curaix, passing it a null owner.
		/// </summary>
		public curajo()
			: base((curaix)null)
		{
		}

		public curajo(curaix owner)
			: base(owner)
		{
		}
		#endregion

		private const int OptionA = 1;
		private const int OptionB = 0;
		private const int OptionC = 15;

		public const int giskjv = 1;
		public const int giskjw = 0;
		public const int giskjx = 3;
		public const int giskjy = 0;
		public const int giskjz = 7;
		public const int giskka = 5;

		long binaryBytesLeft;        //bytes still to read in binary mode
		int pictureParameter2;
		int pictureParameter3;
		int pictureParameter4;
		int pictureParameter1;
		curalx decodedData;          //characters decoded from hexadecimal picture data
		System.IO.MemoryStream pictureData;
		long pictureTargetHeight;
		long pictureTargetWidth;
		long pictureHeight;
		long pictureWidth;
		/// <summary>
		/// ylqcnv takes the digit path only when this is 0; any other value returns early, and
		/// bytes are stored only when it equals curcik.emplcv(1).
		/// </summary>
		int dataMode;                //0 = hexadecimal, 1 = binary

		private System.Text.StringBuilder pendingText = new StringBuilder();
		/// <summary>
		/// Holds digits until its length reaches curcik.emplcv(3); ylqcnv then parses and replaces
		/// it.
		/// </summary>
		StringBuilder hexDigits = new StringBuilder(curcik.emplcv(0));
		/// <summary>
		/// ylqcob restores this same starting value, and SavePicture passes both scale fields to
		/// hselwz.
		/// </summary>
		int pictureScaleX = curcik.emplcv(43);
		int pictureScaleY = curcik.emplcv(43);

		/// <summary>
		/// Adds the collected picture to the output document.
		/// </summary>
		private bool SavePicture()
		{
			// If hselwa throws on the collected bytes, the exception is swallowed and picture
			// stays null, so nothing is added.
			curafq picture = null;
			try
			{
				picture = curafq.hselwa(pictureData.ToArray());
			}
			catch
			{
			}
			if (picture != null)
			{
				// The target size is applied first. When pictureWidth and pictureHeight are both
				// nonzero, the second hselwv call replaces it, so a zero in either one keeps the
				// target size. Every value is divided by curcik.emplcx(119).
				picture.hselwv(pictureTargetWidth / curcik.emplcx(119), pictureTargetHeight / curcik.emplcx(119));
				if (pictureWidth != 0L && pictureHeight != 0L)
					picture.hselwv(pictureWidth / curcik.emplcx(119), pictureHeight / curcik.emplcx(119));
				picture.hselwz(pictureScaleX, pictureScaleY);
				try
				{
					// When both ylkpeb and ylkpea are true, wejegd receives the same picture
					// twice.
					if (giskhy.ylkpeb())
					{
						giskhy.ylkpdk().wejegd(picture);
					}
					if (giskhy.ylkpea())
					{
						giskhy.ylkpdk().wejegd(picture);
					}
				}
				catch { }
			}
			// dataMode goes back to the value ylqcob uses, whether or not decoding succeeded.
			dataMode = curcik.emplcv(0);
			return curcik.emplcv(1) != 0;
		}

		/// <summary>
		/// Writes the buffered text.
		/// </summary>
		private void FlushText()
		{
			WriteText(pendingText.ToString());
		}

		/// <summary>
		/// Writes text to the output, preceded by a separator when one is pending.
		/// </summary>
		/// <param name="text"></param>
		private void WriteText(string text)
		{
			// A pending separator, built from a stored string, is written once before any text.
			// The flag is then set from curcik.emplcv(0) != 0, the same expression ylqcnx uses to
			// start handled.
			if (giskhy.ylkpdr().wxlais)
			{
				giskhy.ylkpdq().dcxpki(new curale(curcin.empldf("", 58431)));
				giskhy.ylkpdr().wxlais = curcik.emplcv(0) != 0;
			}

			// Text that does not pass the length test writes nothing, though the separator above
			// may still be written.
			if (text.Length > curcik.emplcv(0))
			{
				giskhy.ylkpdq().dcxpki(new curale(text));
			}
		}

		/// <summary>
		/// Matches when the keyword's ilbhgv equals the string curcin.empldf yields for id.
		/// </summary>
		private bool IsWord(curajr word, int id)
		{
			return word.ilbhgv.Equals(curcin.empldf("", id));
		}

		/// <summary>
		/// Stops at the first match; an empty ids array yields false.
		/// </summary>
		private bool IsAnyWord(curajr word, params int[] ids)
		{
			foreach (int id in ids)
			{
				if (IsWord(word, id))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Reads picture size, scaling and parameter keywords.
		/// </summary>
		private void ReadPictureValue(curajr word, ref bool handled)
		{
			// Every test runs, so a word matching none leaves handled unchanged. dablgy values
			// fill the long size fields and dablgx values fill the int fields.
			if (IsWord(word, 57583))
			{
				pictureWidth = word.dablgy();
				handled = curcik.emplcv(1) != 0;
			}
			if (IsWord(word, 59245))
			{
				pictureHeight = word.dablgy();
				handled = curcik.emplcv(1) != 0;
			}
			if (IsWord(word, 60091))
			{
				pictureTargetWidth = word.dablgy();
				handled = curcik.emplcv(1) != 0;
			}
			if (IsWord(word, 57548))
			{
				pictureTargetHeight = word.dablgy();
				handled = curcik.emplcv(1) != 0;
			}
			if (IsWord(word, 63493))
			{
				pictureScaleX = word.dablgx();
				handled = curcik.emplcv(1) != 0;
			}
			if (IsWord(word, 61546))
			{
				pictureScaleY = word.dablgx();
				handled = curcik.emplcv(1) != 0;
			}
			if (IsWord(word, 61194))
			{
				pictureParameter1 = word.dablgx();
				handled = curcik.emplcv(1) != 0;
			}
			if (IsWord(word, 58524))
			{
				pictureParameter2 = word.dablgx();
				handled = curcik.emplcv(1) != 0;
			}
			if (IsWord(word, 60582))
			{
				pictureParameter3 = word.dablgx();
				handled = curcik.emplcv(1) != 0;
			}
			if (IsWord(word, 59279))
			{
				pictureParameter4 = word.dablgx();
				handled = curcik.emplcv(1) != 0;
			}
		}

		/// <summary>
		/// Applies a keyword met while reading text.
		/// </summary>
		private void ApplyTextWord(curajr word, ref bool handled)
		{
			// Keywords in this list are only marked handled and have no other effect.
			if (IsAnyWord(word, 59356, 63406, 62247, 59538, 61601, 58774, 58652, 60634, 61062, 58741, 59807))
			{
				handled = curcik.emplcv(1) != 0;
			}
			if (IsWord(word, 60981))
			{
				// Calls ylkpew once; the pair of ids below calls it twice.
				giskhy.ylkpew();
				handled = curcik.emplcv(1) != 0;
			}
			if (IsAnyWord(word, 61715, 60041))
			{
				giskhy.ylkpew();
				giskhy.ylkpew();
				handled = curcik.emplcv(1) != 0;
			}
			// Each of these ids is distinct, so at most one gdnftk assignment runs per keyword.
			if (IsAnyWord(word, 61125, 58745, 60589, 62996))
			{
				gdnftk = curcik.emplcv(0);
				handled = curcik.emplcv(1) != 0;
			}
			if (IsWord(word, 59524))
			{
				gdnftk = curcik.emplcv(1);
				handled = curcik.emplcv(1) != 0;
			}
			if (IsWord(word, 58939))
			{
				gdnftk = curcik.emplcv(2);
				handled = curcik.emplcv(1) != 0;
			}
			if (IsWord(word, 63607))
			{
				gdnftk = curcik.emplcv(3);
				handled = curcik.emplcv(1) != 0;
			}
			if (IsWord(word, 58096))
			{
				gdnftk = curcik.emplcv(14);
				handled = curcik.emplcv(1) != 0;
			}
			// Runs for every keyword, so size and scale keywords are also read in text mode.
			ReadPictureValue(word, ref handled);
			// Starts byte mode. ylqcnv counts binaryBytesLeft down from the keyword's number, and
			// giskhy.ylkpeu receives the same count.
			if (IsWord(word, 58795))
			{
				dataMode = curcik.emplcv(1);
				binaryBytesLeft = word.dablgy();
				giskhy.ylkpeu(binaryBytesLeft);
				handled = curcik.emplcv(1) != 0;
			}
		}

		/// <summary>
		/// Applies a keyword met while reading a picture.
		/// </summary>
		private void ApplyPictureWord(curajr word, ref bool handled, ref bool consumed)
		{
			// Every id that sets gdnftk in ApplyTextWord is here only marked handled or consumed,
			// so gdnftk does not change in picture mode.
			if (IsAnyWord(word, 59356, 63406, 61125, 63607, 59524, 58745, 60589, 62996, 58096, 62247, 59538, 61601, 58774, 58652, 60634, 61062, 58741, 59807))
			{
				handled = curcik.emplcv(1) != 0;
			}
			// Setting consumed makes ylqcnx return handled instead of reaching its fallback
			// switch.
			if (IsAnyWord(word, 60981, 58939, 60041))
			{
				consumed = curcik.emplcv(1) != 0;
				giskhy.ylkpew();
				handled = curcik.emplcv(1) != 0;
			}
			if (IsWord(word, 61715))
			{
				giskhy.ylkpew();
				consumed = curcik.emplcv(1) != 0;
				giskhy.ylkpew();
				handled = curcik.emplcv(1) != 0;
			}
			ReadPictureValue(word, ref handled);
			if (IsWord(word, 58795))
			{
				dataMode = curcik.emplcv(1);
				binaryBytesLeft = word.dablgy();
				giskhy.ylkpeu(binaryBytesLeft);
				handled = curcik.emplcv(1) != 0;
			}
		}

		/// <summary>
		/// Writes the buffered text.
		/// </summary>
		/// <returns></returns>
		public override bool ylqcnu()
		{
			// Flushes only in text mode and only when the buffer passes the length test.
			if (giskhy.ylkpeb() && pendingText.Length > curcik.emplcv(0))
			{
				FlushText();
			}

			return curcik.emplcv(1) != 0;
		}

		/// <summary>
		/// Takes one character of picture data, either as binary byte or as hexadecimal digit.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public override bool ylqcnv(int value)
		{
			// Uses the threshold curcik.emplcv(16) rather than the one used by ylqcnu and ylqcnz.
			if (giskhy.ylkpeb() && pendingText.Length > curcik.emplcv(16))
			{
				FlushText();
			}

			// Created on first use and kept until ylqcob sets it back to null.
			if (decodedData == null)
			{
				decodedData = new curalx();
			}

			int mode = dataMode;
			if (mode != 0)
			{
				if (mode == curcik.emplcv(1))
				{
					if (pictureData == null)
					{
						pictureData = new MemoryStream();
					}
					pictureData.WriteByte((byte)value);
					binaryBytesLeft -= curcik.emplcv(1);
					// Once the announced count runs out, dataMode returns to the value ylqcob
					// uses.
					if (binaryBytesLeft == 0L)
					{
						dataMode = curcik.emplcv(0);
					}
				}
				return curcik.emplcv(1) != 0;
			}

			hexDigits.Append((char)value);
			if (hexDigits.Length == curcik.emplcv(3))
			{
				try
				{
					// A digit group that fails to parse throws, the exception is swallowed, and
					// the group is dropped, so no byte is written. The cast to byte keeps only the
					// low 8 bits.
					int parsed = int.Parse(hexDigits.ToString(), (NumberStyles)curcik.emplcv(2592));
					decodedData.avirft((char)parsed);
					if (pictureData == null)
					{
						pictureData = new MemoryStream();
					}
					pictureData.WriteByte((byte)parsed);
				}
				catch
				{
				}

				// Cleared after every full group, whether or not the parse succeeded.
				hexDigits = new StringBuilder();
			}

			return curcik.emplcv(1) != 0;
		}

		/// <summary>
		/// Ends the current group, writing pending text and pictures.
		/// </summary>
		/// <returns></returns>
		public override bool ylqcnw()
		{
			// The order is xvajlp, then the pending text, then the picture, then a closing string,
			// so the picture follows the group's text.
			xvajlp();
			if (giskhy.ylkpeb())
			{
				if (pendingText.Length > curcik.emplcv(0))
				{
					FlushText();
				}

				if (pictureData != null)
				{
					SavePicture();
					// Dropping the stream makes ylqcnv start a fresh MemoryStream for the next
					// picture.
					pictureData = null;
				}
				WriteText(curcin.empldf("", 63409));
				return curcik.emplcv(1) != 0;
			}

			if (giskhy.ylkpea() && pictureData != null)
			{
				SavePicture();
				pictureData = null;
			}

			return curcik.emplcv(1) != 0;
		}

		/// <summary>
		/// Applies a keyword of the document.
		/// </summary>
		/// <returns></returns>
		public override bool ylqcnx(curajr word)
		{
			bool handled = curcik.emplcv(0) != 0;
			bool consumed = curcik.emplcv(0) != 0;
			if (giskhy.ylkpeb())
			{
				// consumed is set in text mode, so the switch below runs only when ylkpeb is false
				// and ApplyPictureWord does not set consumed.
				consumed = curcik.emplcv(1) != 0;
				ApplyTextWord(word, ref handled);
			}
			if (giskhy.ylkpea())
			{
				ApplyPictureWord(word, ref handled, ref consumed);
			}
			if (consumed)
			{
				return handled;
			}

			// For ylkpdh values 0 and 1, the buffer is flushed and the keyword's own text is
			// written. For 2 the keyword is accepted without output. Any other value returns
			// curcik.emplcv(0) != 0.
			switch (giskhy.ylkpdh())
			{
				case 0:
				case 1:
					FlushText();
					WriteText(word.ToString());
					return curcik.emplcv(1) != 0;
				case 2:
					return curcik.emplcv(1) != 0;
				default:
					return curcik.emplcv(0) != 0;
			}
		}

		/// <summary>
		/// Starts a new group.
		/// </summary>
		/// <returns></returns>
		public override bool ylqcny()
		{
			xvajlr();
			// Both calls are made for their effect; their results are discarded.
			giskhy.ylkpeb();
			giskhy.ylkpea();
			return curcik.emplcv(1) != 0;
		}

		/// <summary>
		/// Writes the buffered text.
		/// </summary>
		/// <returns></returns>
		public override bool ylqcnz()
		{
			if (giskhy.ylkpeb() && pendingText.Length > curcik.emplcv(0))
			{
				FlushText();
			}
			return curcik.emplcv(1) != 0;
		}

		/// <summary>
		/// Resets the text buffer and the picture settings.
		/// </summary>
		public override void ylqcob()
		{
			// Resets the buffer and every picture setting but leaves pictureData alone; ylqcnw is
			// what sets it to null.
			pendingText = new StringBuilder();
			decodedData = null;
			dataMode = curcik.emplcv(0);
			pictureTargetWidth = curcik.emplcv(0);
			binaryBytesLeft = curcik.emplcv(0);
			pictureScaleY = curcik.emplcv(43);
			pictureParameter2 = curcik.emplcv(0);
			pictureParameter1 = curcik.emplcv(0);
			pictureTargetHeight = curcik.emplcv(0);
			pictureWidth = curcik.emplcv(0);
			pictureParameter3 = curcik.emplcv(0);
			pictureHeight = curcik.emplcv(0);
			pictureScaleX = curcik.emplcv(43);
			pictureParameter4 = curcik.emplcv(0);
		}

        /// <summary>
        /// Only ApplyTextWord assigns this, from the keyword ids it matches.
        /// </summary>
        public int gdnftk {
            private set;
            get;
        }
	}
}
