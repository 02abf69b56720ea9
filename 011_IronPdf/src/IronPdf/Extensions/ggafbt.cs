/*
 * Turns a stream of parser callbacks into text items and pictures: wsaenv receives keywords,
 * wsaenu receives single characters, and wsaenx closes out what has been collected. Keywords store
 * picture dimensions, scales and settings in fields, and one keyword switches the character
 * handler from collecting character pairs to copying a counted run of raw bytes. Both character
 * paths write into the shared binaryData stream. wsaenx flushes buffered text as ggafdj items into
 * neflbx.avig() and turns the collected bytes into a ggaexv picture added to neflbx.avic(). wsaeob
 * puts most per-picture fields back to their starting values.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
	internal class ggafbt : ggafbl
	{
		private const int ReadModeBinary = 1;

		private const int ReadModeHex = 0;

		private const int TextFlushLength = 15;

		public const int nefldu = 1;

		public const int nefldv = 0;

		public const int nefldw = 3;

		public const int nefldx = 0;

		public const int nefldy = 7;

		public const int nefldz = 5;

		/// <summary>
		/// Number of raw bytes still to copy; wsaenu counts it down and leaves raw mode when it
		/// reaches exactly zero.
		/// </summary>
		private long binaryByteCount;

		private int pictureSetting1;

		private int pictureSetting2;

		private int pictureSetting3;

		private int pictureSetting4;

		/// <summary>
		/// Created lazily on the first character and given each parsed pair value; wsaeob sets it
		/// back to null.
		/// </summary>
		private ggafec hexBytes;

		/// <summary>
		/// Text waiting to go out through FlushText; it is flushed when it grows past the threshold
		/// in wsaenu and whenever wsaenw, wsaenx or wsaenz finds it non-empty.
		/// </summary>
		private StringBuilder textBuffer = new StringBuilder();

		/// <summary>
		/// Holds the characters of a pair that is still incomplete; it is replaced with a new
		/// builder after each pair is parsed.
		/// </summary>
		private StringBuilder hexDigits = new StringBuilder(ggakdd.aibjvo(0));

		/// <summary>
		/// Starts at ggakdd.aibjvo(40), and wsaeob restores the same value; a scale keyword
		/// overwrites it and AddPicture passes it to qtpxds.
		/// </summary>
		private int scaleX = ggakdd.aibjvo(40);

		private int scaleY = ggakdd.aibjvo(40);

		/// <summary>
		/// Created on the first byte written and set to null after AddPicture, so each picture
		/// starts from an empty stream.
		/// </summary>
		private MemoryStream binaryData;

		/// <summary>
		/// Desired and natural sizes come from numeric keyword parameters and are divided by
		/// ggakdd.ayeq(118) before being given to the picture.
		/// </summary>
		private long desiredHeight;

		private long desiredWidth;

		private long pictureHeight;

		/// <summary>
		/// Format code set by the format keywords in wsaenv; only the class itself can change it.
		/// </summary>
		public int xbxwyt
		{
			get
			{
				return pictureFormat;
			}
			private set
			{
				pictureFormat = value;
			}
		}

		private long pictureWidth;

		private int pictureFormat;

		private int readMode;

		public ggafbt()
			: base(null)
		{
		}

		public ggafbt(ggafbc parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Builds a picture from every byte in binaryData. A parse failure is swallowed and leaves
		/// picture null, so nothing is added but readMode is still reset. qtpxdo is called first
		/// with the natural size and then with the desired size, so the desired size is applied
		/// last. The picture goes to neflbx.avic() once for each of avim() and avik() that returns
		/// true.
		/// </summary>
		private bool AddPicture()
		{
			ggaexv picture = null;
			try
			{
				picture = ggaexv.qtpxct(binaryData.ToArray());
			}
			catch
			{
			}
			if (picture != null)
			{
				picture.qtpxdo(pictureWidth / ggakdd.ayeq(118), pictureHeight / ggakdd.ayeq(118));
				picture.qtpxdo(desiredWidth / ggakdd.ayeq(118), desiredHeight / ggakdd.ayeq(118));
				picture.qtpxds(scaleX, scaleY);
				try
				{
					if (neflbx.avim())
					{
						neflbx.avic().Add(picture);
					}
					if (neflbx.avik())
					{
						neflbx.avic().Add(picture);
					}
				}
				catch
				{
				}
			}
			readMode = ggakdd.aibjvo(0);
			return ggakdd.aibjvo(1) != 0;
		}

		/// <summary>
		/// Sends the buffer's current contents through AppendText; the buffer itself is not cleared
		/// here.
		/// </summary>
		private void FlushText()
		{
			AppendText(textBuffer.ToString());
		}

		/// <summary>
		/// When the ctdbev flag is set, one fixed ggafdj item goes in before the text and the flag
		/// is cleared, so that item is added once per time the flag is raised. An empty text adds
		/// nothing further.
		/// </summary>
		private void AppendText(string text)
		{
			if (neflbx.avih().ctdbev)
			{
				neflbx.avig().Add(new ggafdj(ggakdc.aibjvo(300172)));
				neflbx.avih().ctdbev = ggakdd.aibjvo(0) != 0;
			}
			if (text.Length > ggakdd.aibjvo(0))
			{
				neflbx.avig().Add(new ggafdj(text));
			}
		}

		public override bool wsaenw()
		{
			if (neflbx.avim() && textBuffer.Length > ggakdd.aibjvo(0))
			{
				FlushText();
			}
			return ggakdd.aibjvo(1) != 0;
		}

		/// <summary>
		/// Handles one character. Any oversized text is flushed first. In pair mode characters
		/// build up in hexDigits; when two are present they are parsed with the NumberStyles value
		/// from ggakdd.aibjvo(568), and the result goes to hexBytes and binaryData. A parse failure
		/// is swallowed, but the pair is still discarded, so the next character starts a new pair.
		/// </summary>
		public override bool wsaenu(int character)
		{
			if (neflbx.avim() && textBuffer.Length > ggakdd.aibjvo(TextFlushLength))
			{
				FlushText();
			}
			if (hexBytes == null)
			{
				hexBytes = new ggafec();
			}
			int mode = readMode;
			if (mode == 0)
			{
				hexDigits.Append((char)character);
				if (hexDigits.Length == ggakdd.aibjvo(2))
				{
					try
					{
						int value = int.Parse(hexDigits.ToString(), (NumberStyles)ggakdd.aibjvo(568));
						hexBytes.ifidbg((char)value);
						if (binaryData == null)
						{
							binaryData = new MemoryStream();
						}
						binaryData.WriteByte((byte)value);
					}
					catch
					{
					}
					hexDigits = new StringBuilder();
				}
			}
			else if (mode == ggakdd.aibjvo(1))
			{
				if (binaryData == null)
				{
					binaryData = new MemoryStream();
				}
				binaryData.WriteByte((byte)character);
				binaryByteCount -= ggakdd.aibjvo(1);
				if (binaryByteCount == 0L)
				{
					readMode = ggakdd.aibjvo(0);
				}
			}
			return ggakdd.aibjvo(1) != 0;
		}

		/// <summary>
		/// aviz() runs before anything is flushed. Under avim, pending text is flushed before the
		/// picture is added, and then a fixed closing string is appended. Under avik, only the
		/// picture is added. binaryData is set to null after AddPicture so later bytes do not join
		/// this picture.
		/// </summary>
		public override bool wsaenx()
		{
			aviz();
			if (neflbx.avim())
			{
				if (textBuffer.Length > ggakdd.aibjvo(0))
				{
					FlushText();
				}
				if (binaryData != null)
				{
					AddPicture();
					binaryData = null;
				}
				AppendText(ggakdc.aibjvo(300174));
				return ggakdd.aibjvo(1) != 0;
			}
			if (neflbx.avik() && binaryData != null)
			{
				AddPicture();
				binaryData = null;
			}
			return ggakdd.aibjvo(1) != 0;
		}

		/// <summary>
		/// Compares the keyword name with a series of fixed strings. Several keywords only mark the
		/// keyword as handled; others store a numeric parameter in a field, set the format, or call
		/// neflbx.avin() and mark it consumed. The avim and avik blocks are independent, so if both
		/// return true both run and the later assignment wins.
		/// </summary>
		public override bool wsaenv(ggafbw keyword)
		{
			bool handled = ggakdd.aibjvo(0) != 0;
			bool consumed = (byte)ggakdd.aibjvo(0) != 0;
			if (neflbx.avim())
			{
				// consumed is set as soon as avim() is true, so under avim every keyword returns
				// early with handled and never reaches the switch below.
				consumed = (byte)ggakdd.aibjvo(1) != 0;
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300168)))
				{
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300160)))
				{
					consumed = (byte)ggakdd.aibjvo(1) != 0;
					neflbx.avin();
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300181)))
				{
					consumed = (byte)ggakdd.aibjvo(1) != 0;
					neflbx.avin();
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300397)))
				{
					consumed = (byte)ggakdd.aibjvo(1) != 0;
					neflbx.avin();
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300389)))
				{
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300384)))
				{
					handled = ggakdd.aibjvo(1) != 0;
					xbxwyt = ggakdd.aibjvo(0);
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300408)))
				{
					handled = ggakdd.aibjvo(1) != 0;
					xbxwyt = ggakdd.aibjvo(2);
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300400)))
				{
					handled = ggakdd.aibjvo(1) != 0;
					xbxwyt = ggakdd.aibjvo(1);
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300363)))
				{
					handled = ggakdd.aibjvo(1) != 0;
					xbxwyt = ggakdd.aibjvo(0);
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300355)))
				{
					handled = ggakdd.aibjvo(1) != 0;
					xbxwyt = ggakdd.aibjvo(0);
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300372)))
				{
					handled = ggakdd.aibjvo(1) != 0;
					xbxwyt = ggakdd.aibjvo(32);
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300334)))
				{
					handled = ggakdd.aibjvo(1) != 0;
					xbxwyt = ggakdd.aibjvo(0);
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300321)))
				{
					handled = ggakdd.aibjvo(1) != 0;
					xbxwyt = ggakdd.aibjvo(13);
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300345)))
				{
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300300)))
				{
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300294)))
				{
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300308)))
				{
					pictureWidth = keyword.avjj();
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300307)))
				{
					pictureHeight = keyword.avjj();
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300526)))
				{
					desiredWidth = keyword.avjj();
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300513)))
				{
					desiredHeight = keyword.avjj();
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300536)))
				{
					scaleX = keyword.gsodfj();
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300530)))
				{
					scaleY = keyword.gsodfj();
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300484)))
				{
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300397)))
				{
					consumed = (byte)ggakdd.aibjvo(1) != 0;
					neflbx.avin();
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300510)))
				{
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300503)))
				{
					pictureSetting4 = keyword.gsodfj();
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300462)))
				{
					pictureSetting1 = keyword.gsodfj();
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300449)))
				{
					pictureSetting2 = keyword.gsodfj();
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300472)))
				{
					pictureSetting3 = keyword.gsodfj();
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300467)))
				{
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300424)))
				{
					handled = ggakdd.aibjvo(1) != 0;
				}
				// Enters raw mode with the keyword's parameter as the byte count and reports that
				// count to neflbx.eypdfz; the avik block below does not make that call.
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300417)))
				{
					readMode = ggakdd.aibjvo(1);
					binaryByteCount = keyword.avjj();
					neflbx.eypdfz(binaryByteCount);
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300445)))
				{
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300181)))
				{
					consumed = (byte)ggakdd.aibjvo(1) != 0;
					neflbx.avin();
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300437)))
				{
					handled = ggakdd.aibjvo(1) != 0;
				}
			}
			if (neflbx.avik())
			{
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300168)))
				{
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300160)))
				{
					consumed = (byte)ggakdd.aibjvo(1) != 0;
					neflbx.avin();
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300181)))
				{
					handled = ggakdd.aibjvo(1) != 0;
					neflbx.avin();
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300389)))
				{
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300384)))
				{
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300408)))
				{
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300400)))
				{
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300363)))
				{
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300355)))
				{
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300372)))
				{
					consumed = (byte)ggakdd.aibjvo(1) != 0;
					neflbx.avin();
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300334)))
				{
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300321)))
				{
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300345)))
				{
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300300)))
				{
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300294)))
				{
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300308)))
				{
					pictureWidth = keyword.avjj();
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300307)))
				{
					pictureHeight = keyword.avjj();
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300526)))
				{
					desiredWidth = keyword.avjj();
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300513)))
				{
					desiredHeight = keyword.avjj();
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300536)))
				{
					scaleX = keyword.gsodfj();
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300530)))
				{
					scaleY = keyword.gsodfj();
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300484)))
				{
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300397)))
				{
					consumed = (byte)ggakdd.aibjvo(1) != 0;
					neflbx.avin();
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300510)))
				{
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300503)))
				{
					pictureSetting4 = keyword.gsodfj();
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300462)))
				{
					pictureSetting1 = keyword.gsodfj();
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300449)))
				{
					pictureSetting2 = keyword.gsodfj();
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300472)))
				{
					pictureSetting3 = keyword.gsodfj();
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300467)))
				{
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300424)))
				{
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300417)))
				{
					// Switches to raw bytes and takes the byte count from the keyword's parameter.
					readMode = ggakdd.aibjvo(1);
					binaryByteCount = keyword.avjj();
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300445)))
				{
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300181)))
				{
					consumed = (byte)ggakdd.aibjvo(1) != 0;
					neflbx.avin();
					handled = ggakdd.aibjvo(1) != 0;
				}
				if (keyword.xsintw.Equals(ggakdc.aibjvo(300437)))
				{
					handled = ggakdd.aibjvo(1) != 0;
				}
			}
			// The switch runs only for keywords that no branch consumed. Cases 0 and 1 flush text
			// and append the keyword's own string form; case 2 accepts the keyword without output;
			// any other value reports it as unhandled.
			if (consumed)
			{
				return handled;
			}
			switch (neflbx.avia())
			{
			case 0:
			case 1:
				FlushText();
				handled = ggakdd.aibjvo(1) != 0;
				AppendText(keyword.ToString());
				break;
			case 2:
				handled = ggakdd.aibjvo(1) != 0;
				break;
			default:
				handled = ggakdd.aibjvo(0) != 0;
				break;
			}
			return handled;
		}

		/// <summary>
		/// Calls wsaenu() and then avim() and avik(), discarding their results, and always returns
		/// the same result.
		/// </summary>
		public override bool wsaeny()
		{
			wsaenu();
			neflbx.avim();
			neflbx.avik();
			return ggakdd.aibjvo(1) != 0;
		}

		/// <summary>
		/// Flushes pending text when avim() is true, the same way wsaenw does.
		/// </summary>
		public override bool wsaenz()
		{
			if (neflbx.avim() && textBuffer.Length > ggakdd.aibjvo(0))
			{
				FlushText();
			}
			return ggakdd.aibjvo(1) != 0;
		}

		/// <summary>
		/// Restores the starting values, matching the field initializers for the two scales.
		/// binaryData, hexDigits, desired sizes aside, the format and the pair buffer keep their
		/// values across this reset: binaryData, hexDigits and xbxwyt are not touched here.
		/// </summary>
		public override void wsaeob()
		{
			textBuffer = new StringBuilder();
			pictureWidth = ggakdd.aibjvo(0);
			pictureHeight = ggakdd.aibjvo(0);
			binaryByteCount = ggakdd.aibjvo(0);
			pictureSetting1 = ggakdd.aibjvo(0);
			scaleX = ggakdd.aibjvo(40);
			hexBytes = null;
			readMode = ggakdd.aibjvo(0);
			pictureSetting3 = ggakdd.aibjvo(0);
			scaleY = ggakdd.aibjvo(40);
			desiredHeight = ggakdd.aibjvo(0);
			desiredWidth = ggakdd.aibjvo(0);
			pictureSetting4 = ggakdd.aibjvo(0);
			pictureSetting2 = ggakdd.aibjvo(0);
		}
	}
}
