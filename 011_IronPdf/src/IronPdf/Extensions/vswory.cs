/*
 * Turns a block of payload bytes, with its plot type, width, height and display sizes, into a
 * stream of tokens and numbers, optionally wrapped in an envelope. The constructor checks the plot
 * type, copies the sizes and reads the whole payload into chunks at once, so later writes never
 * touch the source again. rlweti and rlwetj change state that yakeie reads, so they must be called
 * before it to take effect. yakeie writes the header tokens and sizes, then the payload either raw
 * behind its byte count or expanded through the static table tospmc.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class vswory : vswopr
	{
		private static readonly byte[] subtypeToken;

		private static readonly byte[] lengthToken;

		private static readonly byte[] typeToken;

		private static readonly byte[] heightToken;

		private static readonly byte[] firstFormatToken;

		private static readonly byte[] secondFormatToken;

		private static readonly byte[] displayHeightToken;

		private static readonly byte[] displayWidthToken;

		private static readonly byte[] horizontalScaleToken;

		private static readonly byte[] verticalScaleToken;

		private static readonly byte[] widthToken;

		private static readonly byte[] thirdFormatToken;

		public static readonly byte[] tospmc;

		/// <summary>
		/// Picks which of four prefixes yakeie writes inside the envelope; values outside 0 to 3
		/// write no prefix but still get the envelope.
		/// </summary>
		private int headerVariant;

		private readonly float height;

		/// <summary>
		/// Payload as returned by vswosu.bthhbm; GetDataLength gives its total size.
		/// </summary>
		private readonly byte[][] dataChunks;

		private readonly int plotType;

		private readonly float displayHeight;

		private readonly float displayWidth;

		/// <summary>
		/// False unless rlwetj sets it, so by default no envelope is written before or after the
		/// body.
		/// </summary>
		private bool writeEnvelope;

		private readonly float width;

		static vswory()
		{
			subtypeToken = vswomy.kcgeka(vswqqi.ymnhmw("", 60490));
			lengthToken = vswomy.kcgeka(vswqqi.ymnhmw("", 60751));
			typeToken = vswomy.kcgeka(vswqqi.ymnhmw("", 61093));
			heightToken = vswomy.kcgeka(vswqqi.ymnhmw("", 60154));
			firstFormatToken = vswomy.kcgeka(vswqqi.ymnhmw("", 61707));
			secondFormatToken = vswomy.kcgeka(vswqqi.ymnhmw("", 59884));
			displayHeightToken = vswomy.kcgeka(vswqqi.ymnhmw("", 63675));
			displayWidthToken = vswomy.kcgeka(vswqqi.ymnhmw("", 59532));
			horizontalScaleToken = vswomy.kcgeka(vswqqi.ymnhmw("", 63480));
			verticalScaleToken = vswomy.kcgeka(vswqqi.ymnhmw("", 57677));
			widthToken = vswomy.kcgeka(vswqqi.ymnhmw("", 58720));
			thirdFormatToken = vswomy.kcgeka(vswqqi.ymnhmw("", 63334));
			// Builds a grid of six-byte entries, one per pair of row and column symbols: entry (a,
			// b) gets a's symbol in its first byte and b's symbol in its second, and the other
			// four bytes are not set here.
			tospmc = new byte[vswqqf.ymnhmm(311)];
			char symbol = (char)vswqqf.ymnhmm(98);
			for (int row = vswqqf.ymnhmm(0); row < vswqqf.ymnhmm(37); row += vswqqf.ymnhmm(1))
			{
				for (int column = vswqqf.ymnhmm(0); column < vswqqf.ymnhmm(37); column += vswqqf.ymnhmm(1))
				{
					int index = (row * vswqqf.ymnhmm(37) + column) * vswqqf.ymnhmm(6);
					// The swapped index writes the row's symbol into the second byte of the
					// transposed entry, so every entry's second byte ends up holding its column's
					// symbol.
					tospmc[(column * vswqqf.ymnhmm(37) + row) * vswqqf.ymnhmm(6) + vswqqf.ymnhmm(1)] = (byte)symbol;
					tospmc[index] = (byte)symbol;
				}
				// The symbol moves forward once per row and jumps to another value when it reaches
				// a set point, so the symbols do not form one unbroken run.
				ushort next = (ushort)(symbol + vswqqf.ymnhmm(1));
				symbol = (char)next;
				if (next == vswqqf.ymnhmm(63))
				{
					symbol = (char)vswqqf.ymnhmm(141);
				}
			}
		}

		public vswory(vswosj agbk, vswonl agbl)
			: base(agbk)
		{
			plotType = agbl.wiitnb;
			// Only five plot types are accepted; any other fails at construction, before any data
			// is read.
			if (plotType != vswqqf.ymnhmm(1) && plotType != vswqqf.ymnhmm(2) && plotType != vswqqf.ymnhmm(5) && plotType != vswqqf.ymnhmm(6) && plotType != vswqqf.ymnhmm(7))
			{
				throw new vswomx(vswqqi.ymnhmw("", 59263));
			}
			headerVariant = agbl.wiitmh;
			displayWidth = agbl.wiitnd;
			height = agbl.hejfhv;
			displayHeight = agbl.wiitnc;
			width = agbl.wkkhyn;
			// Reading happens last because ReadData branches on plotType, which must already be
			// set.
			dataChunks = ReadData(agbl);
		}

		private byte[][] ReadData(vswonl agbm)
		{
			// Size of the leading header dropped from the payload of plot type 5.
			int headerSize = vswqqf.ymnhmm(80);
			vswosu buffer = new vswosu();
			byte[][] result;
			try
			{
				if (plotType == vswqqf.ymnhmm(2))
				{
					// Plot type 2 takes its bytes from vswpbs.twwbch instead of the raw data or
					// the stream.
					buffer.bthhbh(vswpbs.twwbch(agbm));
				}
				else
				{
					byte[] data = agbm.wiitna;
					if (data != null)
					{
						if (plotType == vswqqf.ymnhmm(5))
						{
							buffer.Write(data, headerSize, data.Length - headerSize);
						}
						else
						{
							buffer.bthhbh(data);
						}
					}
					else
					{
						// With no in-memory array, the payload is read from a stream opened from
						// wiitnp, which is disposed after copying.
						Stream stream = vswomm.qljxxn(agbm.wiitnp);
						if (plotType == vswqqf.ymnhmm(5))
						{
							// Skips the header one byte at a time so that a stream shorter than
							// the header fails with an IOException rather than yielding a
							// truncated payload.
							for (int skipped = vswqqf.ymnhmm(0); skipped < headerSize; skipped += vswqqf.ymnhmm(1))
							{
								if (stream.ReadByte() < vswqqf.ymnhmm(0))
								{
									throw new IOException(vswqqi.ymnhmw("", 63223));
								}
							}
						}
						buffer.bthhbn(stream);
						stream.Dispose();
					}
				}
				result = buffer.bthhbm();
			}
			catch (IOException ex)
			{
				// Read failures are rethrown as vswomx with the same message, matching the
				// constructor's type check.
				throw new vswomx(ex.Message);
			}
			return result;
		}

		/// <summary>
		/// Sums the chunk lengths; with no chunks the result is 0.
		/// </summary>
		private int GetDataLength()
		{
			int length = vswqqf.ymnhmm(0);
			for (int i = vswqqf.ymnhmm(0); i < dataChunks.Length; i += vswqqf.ymnhmm(1))
			{
				length += dataChunks[i].Length;
			}
			return length;
		}

		/// <summary>
		/// Each payload byte is masked, and the result k selects the six bytes tospmc[6k] to
		/// tospmc[6k+5], which are written out in its place.
		/// </summary>
		private void WriteEncoded(Stream agbn)
		{
			int column = vswqqf.ymnhmm(0);
			for (int i = vswqqf.ymnhmm(0); i < dataChunks.Length; i += vswqqf.ymnhmm(1))
			{
				byte[] chunk = dataChunks[i];
				for (int j = vswqqf.ymnhmm(0); j < chunk.Length; j += vswqqf.ymnhmm(1))
				{
					agbn.Write(tospmc, (chunk[j] & vswqqf.ymnhmm(28)) * vswqqf.ymnhmm(6), vswqqf.ymnhmm(6));
					column += vswqqf.ymnhmm(1);
					// After a fixed number of encoded bytes a separator byte is written and the
					// count restarts, which splits the output into lines of equal length.
					if (column == vswqqf.ymnhmm(60))
					{
						agbn.WriteByte((byte)vswqqf.ymnhmm(17));
						column = vswqqf.ymnhmm(0);
					}
				}
			}
			// Ends a partly filled last line; if the payload length is an exact multiple of the
			// line length, no extra separator is written.
			if (column > vswqqf.ymnhmm(0))
			{
				agbn.WriteByte((byte)vswqqf.ymnhmm(17));
			}
		}

		public void rlweti(int agbo)
		{
			headerVariant = agbo;
		}

		public void rlwetj(bool agbp)
		{
			writeEnvelope = agbp;
		}

		public override void yakeie(Stream bfif)
		{
			if (writeEnvelope)
			{
				bfif.Write(vswopz.tospcq, vswqqf.ymnhmm(0), vswopz.tospcq.Length);
				switch (headerVariant)
				{
				case 0:
					bfif.Write(vswoqm.puqsfa, vswqqf.ymnhmm(0), vswoqm.puqsfa.Length);
					break;
				case 1:
					bfif.Write(vswoqm.puqsey, vswqqf.ymnhmm(0), vswoqm.puqsey.Length);
					break;
				case 2:
					bfif.Write(vswoqm.puqsfb, vswqqf.ymnhmm(0), vswoqm.puqsfb.Length);
					break;
				case 3:
					bfif.Write(vswoqm.puqsez, vswqqf.ymnhmm(0), vswoqm.puqsez.Length);
					break;
				}
			}
			bfif.Write(vswopr.tospbv, vswqqf.ymnhmm(0), vswopr.tospbv.Length);
			bfif.Write(typeToken, vswqqf.ymnhmm(0), typeToken.Length);
			bfif.Write(vswopr.tospbv, vswqqf.ymnhmm(0), vswopr.tospbv.Length);
			bfif.Write(subtypeToken, vswqqf.ymnhmm(0), subtypeToken.Length);
			// Of the accepted types, 1 writes the first format token, 2 the second and 6 the
			// third, while 5 and 7 match no case and write none.
			switch (plotType - vswqqf.ymnhmm(1))
			{
			case 0:
				bfif.Write(firstFormatToken, vswqqf.ymnhmm(0), firstFormatToken.Length);
				break;
			case 1:
			case 2:
				bfif.Write(secondFormatToken, vswqqf.ymnhmm(0), secondFormatToken.Length);
				break;
			case 3:
			case 5:
				bfif.Write(thirdFormatToken, vswqqf.ymnhmm(0), thirdFormatToken.Length);
				break;
			}
			bfif.Write(widthToken, vswqqf.ymnhmm(0), widthToken.Length);
			// Width and height are cast to int, so any fractional part is dropped before vleurw
			// formats them.
			byte[] number = vleurw((int)width);
			bfif.Write(number, vswqqf.ymnhmm(0), number.Length);
			bfif.Write(heightToken, vswqqf.ymnhmm(0), heightToken.Length);
			number = vleurw((int)height);
			bfif.Write(number, vswqqf.ymnhmm(0), number.Length);
			if (tospbw.hlsdop().piddhz())
			{
				bfif.Write(horizontalScaleToken, vswqqf.ymnhmm(0), horizontalScaleToken.Length);
				// The scale is a constant times display size over stored size, cast to int.
				number = vleurw((int)(vswqqf.ymnhmo(26) * displayWidth / width));
				bfif.Write(number, vswqqf.ymnhmm(0), number.Length);
				bfif.Write(verticalScaleToken, vswqqf.ymnhmm(0), verticalScaleToken.Length);
				number = vleurw((int)(vswqqf.ymnhmo(26) * displayHeight / height));
				bfif.Write(number, vswqqf.ymnhmm(0), number.Length);
			}
			if (tospbw.hlsdop().piddhv())
			{
				bfif.Write(displayWidthToken, vswqqf.ymnhmm(0), displayWidthToken.Length);
				number = vleurw((int)(displayWidth * vswqqf.ymnhmp(94)));
				bfif.Write(number, vswqqf.ymnhmm(0), number.Length);
				bfif.Write(displayHeightToken, vswqqf.ymnhmm(0), displayHeightToken.Length);
				number = vleurw((int)(displayHeight * vswqqf.ymnhmp(94)));
				bfif.Write(number, vswqqf.ymnhmm(0), number.Length);
			}
			else
			{
				// Without the piddhv option, a display size is written only when vswols.fhaiuw is
				// true for the pair, or always for plot type 2.
				if (vswols.fhaiuw(width, displayWidth) || plotType == vswqqf.ymnhmm(2))
				{
					bfif.Write(displayWidthToken, vswqqf.ymnhmm(0), displayWidthToken.Length);
					number = vleurw((int)(displayWidth * vswqqf.ymnhmo(119)));
					bfif.Write(number, vswqqf.ymnhmm(0), number.Length);
				}
				if (vswols.fhaiuw(height, displayHeight) || plotType == vswqqf.ymnhmm(2))
				{
					bfif.Write(displayHeightToken, vswqqf.ymnhmm(0), displayHeightToken.Length);
					number = vleurw((int)(displayHeight * vswqqf.ymnhmo(119)));
					bfif.Write(number, vswqqf.ymnhmm(0), number.Length);
				}
			}
			// With the piddhw option the raw chunks follow their total byte count; otherwise the
			// payload goes through WriteEncoded with no length given.
			if (tospbw.hlsdop().piddhw())
			{
				bfif.WriteByte((byte)vswqqf.ymnhmm(17));
				bfif.Write(lengthToken, vswqqf.ymnhmm(0), lengthToken.Length);
				number = vleurw(GetDataLength());
				bfif.Write(number, vswqqf.ymnhmm(0), number.Length);
				bfif.Write(vswopr.tospbu, vswqqf.ymnhmm(0), vswopr.tospbu.Length);
				// A vswosu target takes the chunk array in one bthhbi call; any other stream gets
				// each chunk written in turn.
				vswosu chunkStream = bfif as vswosu;
				if (chunkStream != null)
				{
					chunkStream.bthhbi(dataChunks);
				}
				else
				{
					for (int i = vswqqf.ymnhmm(0); i < dataChunks.Length; i += vswqqf.ymnhmm(1))
					{
						bfif.Write(dataChunks[i], vswqqf.ymnhmm(0), dataChunks[i].Length);
					}
				}
			}
			else
			{
				bfif.Write(vswopr.tospbu, vswqqf.ymnhmm(0), vswopr.tospbu.Length);
				bfif.WriteByte((byte)vswqqf.ymnhmm(17));
				WriteEncoded(bfif);
			}
			// The closing marker is written twice, then the envelope end if one was opened, and a
			// final separator.
			bfif.Write(vswopr.tospbs, vswqqf.ymnhmm(0), vswopr.tospbs.Length);
			bfif.Write(vswopr.tospbs, vswqqf.ymnhmm(0), vswopr.tospbs.Length);
			if (writeEnvelope)
			{
				bfif.Write(vswopy.tospcn, vswqqf.ymnhmm(0), vswopy.tospcn.Length);
			}
			bfif.WriteByte((byte)vswqqf.ymnhmm(17));
		}
	}
}
