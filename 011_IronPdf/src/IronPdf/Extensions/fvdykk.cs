/*
 * Collects picture data and control words and turns them into output. Control words arriving in
 * xcffmv record sizes, scale and crop values, and one of them switches to raw-byte mode. Data
 * characters arrive one at a time in xcffmt, which builds a byte stream from hex digit pairs or
 * from a counted run of raw bytes. When xcffmu is called, a picture object is built from those
 * bytes, the recorded sizes and scale are applied, and the picture is handed to the writer reached
 * through tvwfwo. Text goes out through WriteText, and xcffmy restores the starting sizes, scale
 * and mode between uses.
 */
using System;
using System.IO;
using System.Text;
using System.Globalization;

namespace IronPdf.Extensions
{
	internal sealed class fvdykk : fvdykc
	{
		/// <summary>
		/// Text waiting to be written. xcffmt writes it out once it holds more than FlushThreshold
		/// characters, and xcffmr, xcffmx and xcffmu write out any remainder, all only while phwmfg
		/// reports true.
		/// </summary>
		private StringBuilder textBuffer = new StringBuilder();
		private const int BinaryMode = 1;
		private const int HexMode = 0;
		private const int FlushThreshold = 15;
		public const int tvwfyl = 1;
		public const int tvwfym = 0;
		public const int tvwfyn = 3;
		public const int tvwfyo = 0;
		public const int tvwfyp = 7;
		public const int tvwfyq = 5;
		/// <summary>
		/// Raw bytes still expected after the control word that switches dataMode to 1. Each byte
		/// that xcffmt stores lowers it by one, and reaching zero switches back to hex pairs.
		/// </summary>
		private long binaryBytesLeft;
		private int cropTop;
		private int cropRight;
		private int cropBottom;
		private int cropLeft;
		/// <summary>
		/// Created on the first data character and fed each decoded byte as a char, alongside
		/// binaryData. xcffmy drops it, so the next data character creates a new one.
		/// </summary>
		private fvdymt hexDecoder;
		/// <summary>
		/// Bytes gathered from hex pairs and raw runs. Null means nothing has been gathered, and
		/// xcffmu uses that to decide whether a picture has to be built.
		/// </summary>
		private MemoryStream binaryData;
		private long pictureHeight;
		private long pictureWidth;
		private long goalHeight;
		/// <summary>
		/// Holds at most one pending hex digit between calls; the second digit completes a byte,
		/// and the builder is then replaced.
		/// </summary>
		private StringBuilder hexDigits = new StringBuilder(0);
		private long goalWidth;
		private int controlState;
		/// <summary>
		/// A value of 0 reads data as hex digit pairs and 1 reads it as raw bytes, the same values
		/// as HexMode and BinaryMode.
		/// </summary>
		private int dataMode;
		/// <summary>
		/// Scale values passed to the picture. They start at 42 here, and xcffmy sets them back to
		/// 42.
		/// </summary>
		private int scaleX = 42;
		private int scaleY = 42;

		public fvdykk() : base(null)
		{
		}

		public fvdykk(fvdyjt aflz) : base(aflz)
		{
		}

		/// <summary>
		/// Set by control words in the phwmfg block of xcffmv to 0, 1, 2, 13 or 32, depending on
		/// the word. Only this class can change it.
		/// </summary>
		public int oqjwdn
		{
			get
			{
				return controlState;
			}
			private set
			{
				controlState = value;
			}
		}

		/// <summary>
		/// Builds a picture from every byte gathered so far; if the build throws, nothing is passed
		/// on. Widths and heights are divided by 119 using integer division, so 2380 becomes 20 and
		/// anything below 119 becomes 0. When both phwmfg and phwmff report true, the same picture
		/// is passed twice. Errors while passing it are swallowed, dataMode goes back to hex pairs,
		/// and true is returned in every case.
		/// </summary>
		private bool FlushPicture()
		{
			fvdygm picture = null;
			try
			{
				picture = fvdygm.vhchmw(binaryData.ToArray());
			}
			catch
			{
			}
			if (picture != null)
			{
				picture.vhchnr(pictureWidth / 119, pictureHeight / 119);
				picture.vhchnr(goalWidth / 119, goalHeight / 119);
				picture.vhchnv(scaleX, scaleY);
				try
				{
					if (tvwfwo.phwmfg())
					{
						tvwfwo.phwmep().yqmvhk(picture);
					}
					if (tvwfwo.phwmff())
					{
						tvwfwo.phwmep().yqmvhk(picture);
					}
				}
				catch
				{
				}
			}
			dataMode = 0;
			return true;
		}

		private void FlushText()
		{
			WriteText(textBuffer.ToString());
		}

		/// <summary>
		/// When the writer's wetmym flag is set, a fixed marker item goes out before the text and
		/// the flag is cleared, so the marker appears only once. This happens even for empty text,
		/// which itself adds nothing.
		/// </summary>
		private void WriteText(string afma)
		{
			if (tvwfwo.phwmew().wetmym)
			{
				tvwfwo.phwmev().neyfcl(new fvdyma("\u0007"));
				tvwfwo.phwmew().wetmym = false;
			}
			if (afma.Length > 0)
			{
				tvwfwo.phwmev().neyfcl(new fvdyma(afma));
			}
		}

		public override bool xcffmr()
		{
			if (tvwfwo.phwmfg() && textBuffer.Length > 0)
			{
				FlushText();
			}
			return true;
		}

		/// <summary>
		/// Takes one data character. In mode 0 the digits are paired, so '4' then '1' parse as hex
		/// 41, which is byte 65, and that byte goes to both hexDecoder and binaryData; a pair that
		/// is not valid hex is dropped without producing a byte. In mode 1 the value is stored as a
		/// raw byte, keeping only its low eight bits.
		/// </summary>
		public override bool xcffmt(int chtq)
		{
			if (tvwfwo.phwmfg() && textBuffer.Length > FlushThreshold)
			{
				FlushText();
			}
			if (hexDecoder == null)
			{
				hexDecoder = new fvdymt();
			}
			switch (dataMode)
			{
			case 0:
				hexDigits.Append((char)chtq);
				if (hexDigits.Length == 2)
				{
					try
					{
						int parsed = int.Parse(hexDigits.ToString(), NumberStyles.HexNumber);
						hexDecoder.kvyauk((char)parsed);
						if (binaryData == null)
						{
							binaryData = new MemoryStream();
						}
						binaryData.WriteByte((byte)parsed);
					}
					catch
					{
					}
					hexDigits = new StringBuilder();
				}
				break;
			case 1:
				if (binaryData == null)
				{
					binaryData = new MemoryStream();
				}
				binaryData.WriteByte((byte)chtq);
				// With a count of 3, the third byte brings the count to 0, and later characters
				// are read as hex pairs again.
				binaryBytesLeft--;
				if (binaryBytesLeft == 0)
				{
					dataMode = 0;
				}
				break;
			}
			return true;
		}

		/// <summary>
		/// While phwmfg reports true, this writes out buffered text, builds any gathered picture
		/// and then writes the text "7". Otherwise it builds the picture only when phwmff reports
		/// true. Setting binaryData to null afterwards makes the next picture start from an empty
		/// byte stream.
		/// </summary>
		public override bool xcffmu()
		{
			kknlwu();
			if (tvwfwo.phwmfg())
			{
				if (textBuffer.Length > 0)
				{
					FlushText();
				}
				if (binaryData != null)
				{
					FlushPicture();
					binaryData = null;
				}
				WriteText("7");
				return true;
			}
			if (tvwfwo.phwmff() && binaryData != null)
			{
				FlushPicture();
				binaryData = null;
			}
			return true;
		}

		/// <summary>
		/// Handles one control word by comparing its vwabmp text with each key in turn, first in a
		/// block for phwmfg and then in one for phwmff; both blocks run when both report true. Size
		/// keys read xmriht, scale and crop keys read xmrihs, and most other keys only mark the
		/// word as recognised. handled becomes true for the whole phwmfg block, but in the phwmff
		/// block only for keys that call phwmgb.
		/// </summary>
		public override bool xcffmv(fvdykn chtz)
		{
			bool result = false;
			bool handled = false;
			if (tvwfwo.phwmfg())
			{
				handled = true;
				if (chtz.vwabmp.Equals("7"))
				{
					result = true;
				}
				if (chtz.vwabmp.Equals("VT"))
				{
					handled = true;
					tvwfwo.phwmgb();
					result = true;
				}
				if (chtz.vwabmp.Equals("\f"))
				{
					handled = true;
					tvwfwo.phwmgb();
					result = true;
				}
				if (chtz.vwabmp.Equals("\r"))
				{
					handled = true;
					tvwfwo.phwmgb();
					result = true;
				}
				if (chtz.vwabmp.Equals("\u000e"))
				{
					result = true;
				}
				if (chtz.vwabmp.Equals("o"))
				{
					result = true;
					oqjwdn = 0;
				}
				if (chtz.vwabmp.Equals("r"))
				{
					result = true;
					oqjwdn = 2;
				}
				if (chtz.vwabmp.Equals("x"))
				{
					result = true;
					oqjwdn = 1;
				}
				if (chtz.vwabmp.Equals("y"))
				{
					result = true;
					oqjwdn = 0;
				}
				if (chtz.vwabmp.Equals("}"))
				{
					result = true;
					oqjwdn = 0;
				}
				if (chtz.vwabmp.Equals(","))
				{
					result = true;
					oqjwdn = 32;
				}
				if (chtz.vwabmp.Equals("/"))
				{
					result = true;
					oqjwdn = 0;
				}
				if (chtz.vwabmp.Equals("6"))
				{
					result = true;
					oqjwdn = 13;
				}
				if (chtz.vwabmp.Equals("W"))
				{
					result = true;
				}
				if (chtz.vwabmp.Equals(")"))
				{
					result = true;
				}
				if (chtz.vwabmp.Equals("+"))
				{
					result = true;
				}
				if (chtz.vwabmp.Equals("\u00c1"))
				{
					goalWidth = chtz.xmriht();
					result = true;
				}
				if (chtz.vwabmp.Equals("\u00c4"))
				{
					goalHeight = chtz.xmriht();
					result = true;
				}
				if (chtz.vwabmp.Equals("\u00cf"))
				{
					pictureWidth = chtz.xmriht();
					result = true;
				}
				if (chtz.vwabmp.Equals("\u00d6"))
				{
					pictureHeight = chtz.xmriht();
					result = true;
				}
				if (chtz.vwabmp.Equals("\u00dd"))
				{
					scaleX = chtz.xmrihs();
					result = true;
				}
				if (chtz.vwabmp.Equals("\u00ab"))
				{
					scaleY = chtz.xmrihs();
					result = true;
				}
				if (chtz.vwabmp.Equals("\u00b1"))
				{
					result = true;
				}
				if (chtz.vwabmp.Equals("\r"))
				{
					handled = true;
					tvwfwo.phwmgb();
					result = true;
				}
				if (chtz.vwabmp.Equals(fvedlo.igfdbp(488191)))
				{
					result = true;
				}
				if (chtz.vwabmp.Equals("\u00b9"))
				{
					cropLeft = chtz.xmrihs();
					result = true;
				}
				if (chtz.vwabmp.Equals("\u00bf"))
				{
					cropTop = chtz.xmrihs();
					result = true;
				}
				if (chtz.vwabmp.Equals("\u00c6"))
				{
					cropRight = chtz.xmrihs();
					result = true;
				}
				if (chtz.vwabmp.Equals("\u00cd"))
				{
					cropBottom = chtz.xmrihs();
					result = true;
				}
				if (chtz.vwabmp.Equals("\u0084"))
				{
					result = true;
				}
				if (chtz.vwabmp.Equals("\u008d"))
				{
					result = true;
				}
				// Switches xcffmt to raw-byte mode for the number of bytes this word carries and
				// reports that count through phwmfz.
				if (chtz.vwabmp.Equals("\u0096"))
				{
					dataMode = 1;
					binaryBytesLeft = chtz.xmriht();
					tvwfwo.phwmfz(binaryBytesLeft);
					result = true;
				}
				if (chtz.vwabmp.Equals("\u009a"))
				{
					result = true;
				}
				if (chtz.vwabmp.Equals("\f"))
				{
					handled = true;
					tvwfwo.phwmgb();
					result = true;
				}
				if (chtz.vwabmp.Equals("\u0086"))
				{
					result = true;
				}
			}
			if (tvwfwo.phwmff())
			{
				if (chtz.vwabmp.Equals("7"))
				{
					result = true;
				}
				if (chtz.vwabmp.Equals("VT"))
				{
					handled = true;
					tvwfwo.phwmgb();
					result = true;
				}
				if (chtz.vwabmp.Equals("\f"))
				{
					result = true;
					tvwfwo.phwmgb();
					result = true;
				}
				if (chtz.vwabmp.Equals("\u000e"))
				{
					result = true;
				}
				if (chtz.vwabmp.Equals("o"))
				{
					result = true;
				}
				if (chtz.vwabmp.Equals("r"))
				{
					result = true;
				}
				if (chtz.vwabmp.Equals("x"))
				{
					result = true;
				}
				if (chtz.vwabmp.Equals("y"))
				{
					result = true;
				}
				if (chtz.vwabmp.Equals("}"))
				{
					result = true;
				}
				// Unlike in the first block, this key calls phwmgb and is marked handled. No key
				// in this block changes oqjwdn.
				if (chtz.vwabmp.Equals(","))
				{
					handled = true;
					tvwfwo.phwmgb();
					result = true;
				}
				if (chtz.vwabmp.Equals("/"))
				{
					result = true;
				}
				if (chtz.vwabmp.Equals("6"))
				{
					result = true;
				}
				if (chtz.vwabmp.Equals("W"))
				{
					result = true;
				}
				if (chtz.vwabmp.Equals(")"))
				{
					result = true;
				}
				if (chtz.vwabmp.Equals("+"))
				{
					result = true;
				}
				if (chtz.vwabmp.Equals("\u00c1"))
				{
					goalWidth = chtz.xmriht();
					result = true;
				}
				if (chtz.vwabmp.Equals("\u00c4"))
				{
					goalHeight = chtz.xmriht();
					result = true;
				}
				if (chtz.vwabmp.Equals("\u00cf"))
				{
					pictureWidth = chtz.xmriht();
					result = true;
				}
				if (chtz.vwabmp.Equals("\u00d6"))
				{
					pictureHeight = chtz.xmriht();
					result = true;
				}
				if (chtz.vwabmp.Equals("\u00dd"))
				{
					scaleX = chtz.xmrihs();
					result = true;
				}
				if (chtz.vwabmp.Equals("\u00ab"))
				{
					scaleY = chtz.xmrihs();
					result = true;
				}
				if (chtz.vwabmp.Equals("\u00b1"))
				{
					result = true;
				}
				if (chtz.vwabmp.Equals("\r"))
				{
					handled = true;
					tvwfwo.phwmgb();
					result = true;
				}
				if (chtz.vwabmp.Equals(fvedlo.igfdbp(488191)))
				{
					result = true;
				}
				if (chtz.vwabmp.Equals("\u00b9"))
				{
					cropLeft = chtz.xmrihs();
					result = true;
				}
				if (chtz.vwabmp.Equals("\u00bf"))
				{
					cropTop = chtz.xmrihs();
					result = true;
				}
				if (chtz.vwabmp.Equals("\u00c6"))
				{
					cropRight = chtz.xmrihs();
					result = true;
				}
				if (chtz.vwabmp.Equals("\u00cd"))
				{
					cropBottom = chtz.xmrihs();
					result = true;
				}
				if (chtz.vwabmp.Equals("\u0084"))
				{
					result = true;
				}
				if (chtz.vwabmp.Equals("\u008d"))
				{
					result = true;
				}
				// This is the same switch to raw bytes as in the first block, but here the count
				// is not reported through phwmfz.
				if (chtz.vwabmp.Equals("\u0096"))
				{
					dataMode = 1;
					binaryBytesLeft = chtz.xmriht();
					result = true;
				}
				if (chtz.vwabmp.Equals("\u009a"))
				{
					result = true;
				}
				if (chtz.vwabmp.Equals("\f"))
				{
					handled = true;
					tvwfwo.phwmgb();
					result = true;
				}
				if (chtz.vwabmp.Equals("\u0086"))
				{
					result = true;
				}
			}
			// Reached with handled false only when phwmfg is false and no phwmff key marked the
			// word handled. phwmem then decides the outcome: 0 or 1 writes buffered text and then
			// the word's own text, 2 drops the word, and any other value returns false.
			if (!handled)
			{
				switch (tvwfwo.phwmem())
				{
				case 0:
				case 1:
					FlushText();
					WriteText(chtz.ToString());
					result = true;
					break;
				case 2:
					result = true;
					break;
				default:
					result = false;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Calls kknlww and then both checks on tvwfwo. Their results are discarded, and true is
		/// returned.
		/// </summary>
		public override bool xcffmw()
		{
			kknlww();
			tvwfwo.phwmfg();
			tvwfwo.phwmff();
			return true;
		}

		public override bool xcffmx()
		{
			if (tvwfwo.phwmfg() && textBuffer.Length > 0)
			{
				FlushText();
			}
			return true;
		}

		/// <summary>
		/// Restores the size, crop, scale and mode fields to their starting values and empties the
		/// text buffer. Because hexDecoder is set to null, the next data character creates a new
		/// one.
		/// </summary>
		public override void xcffmy()
		{
			textBuffer = new StringBuilder();
			hexDecoder = null;
			cropLeft = 0;
			scaleY = 42;
			cropTop = 0;
			cropBottom = 0;
			binaryBytesLeft = 0L;
			pictureHeight = 0L;
			cropRight = 0;
			goalHeight = 0L;
			goalWidth = 0L;
			pictureWidth = 0L;
			dataMode = 0;
			scaleX = 42;
		}
	}
}
