/*
 * Reads image data from a fvdygm source into memory and writes it to a stream as one tokenized
 * record. The constructor checks the color format against five accepted values and copies the
 * dimensions and prefix mode from the source. It then calls ReadData once, so the data is fixed
 * before any writing happens. yprnwy emits optional wrapper bytes, fixed tokens, a color-space
 * token, the dimensions and optional resolution and scale values. It ends with the data, either
 * raw after a length or hex-encoded, as flags from ejuxuk.neyfcp() select. Call desnyf and desnyg
 * before yprnwy for them to affect its output.
 */
using System.IO;
using qTtxffKJrPqSYvPaQ5y;
namespace IronPdf.Extensions {
	internal sealed class fvdykz : fvdyis {
		private static readonly byte[] subtypeBytes = fzcslp(sngkeyy.sngkey(13));
		private static readonly byte[] lengthBytes = fzcslp(sngkeyy.sngkey(14));
		private static readonly byte[] typeBytes = fzcslp(sngkeyy.sngkey(15));
		private static readonly byte[] heightBytes = fzcslp(sngkeyy.sngkey(3));
		private static readonly byte[] colorSpaceBytesA = fzcslp(sngkeyy.sngkey(4));
		private static readonly byte[] colorSpaceBytesB = fzcslp(sngkeyy.sngkey(5));
		private static readonly byte[] secondScaleBytes = fzcslp(sngkeyy.sngkey(6));
		private static readonly byte[] firstScaleBytes = fzcslp(sngkeyy.sngkey(7));
		private static readonly byte[] resolutionBytes = fzcslp(sngkeyy.sngkey(8));
		private static readonly byte[] resolutionSeparatorBytes = fzcslp(sngkeyy.sngkey(9));
		private static readonly byte[] widthBytes = fzcslp(sngkeyy.sngkey(12));
		private static readonly byte[] colorSpaceBytesC = fzcslp(sngkeyy.sngkey(16));
		/// <summary>
		/// Lookup table for WriteHex: a masked data byte, multiplied by igfdbs(2), gives the offset
		/// of an igfdbs(2)-byte slice of this array.
		/// </summary>
		public static readonly byte[] ejuyeq = fzcslp(sngkeyy.sngkey(11));
		/// <summary>
		/// Picks which fvdyjn prefix yprnwy writes when wrapped; it starts as source.hhlrxw and
		/// desnyf can replace it.
		/// </summary>
		private int prefixMode;
		private readonly float height;
		/// <summary>
		/// Filled once in the constructor; DataLength, WriteHex and yprnwy only read it.
		/// </summary>
		private readonly byte[][] dataChunks;
		private readonly int colorFormat;
		private readonly float displayHeight;
		private readonly float displayWidth;
		/// <summary>
		/// Defaults to false; only after desnyg sets it true does yprnwy write the fvdyja prefix
		/// and the fvdyiz suffix.
		/// </summary>
		private bool wrapped;
		private readonly float width;
		public fvdykz(fvdylk owner, fvdygm source) : base(owner) {
			colorFormat = source.hhlryq;
			// Any other format throws fvdyfy before other fields are set or any data is read.
			if (colorFormat != fvedlp.igfdbs(1) && colorFormat != fvedlp.igfdbs(13) && colorFormat != fvedlp.igfdbs(2) && colorFormat != fvedlp.igfdbs(32) && colorFormat != fvedlp.igfdbs(3)) {
				throw new fvdyfy(fvedlo.igfdbp(507234));
			}
			prefixMode = source.hhlrxw;
			width = source.vxrybn;
			height = source.lvpwrn;
			displayWidth = source.hhlrys;
			displayHeight = source.hhlryr;
			// Runs last because ReadData branches on colorFormat, which must already be assigned.
			dataChunks = ReadData(source);
		}
		private byte[][] ReadData(fvdygm source) {
			int headerLength = fvedlp.igfdbs(86);
			fvdylv buffer = new fvdylv();
			try {
				// There are three sources: fvdyut.obgdgn for the igfdbs(13) format, else the
				// hhlryp array when present, else a stream opened from hhlrze.
				if (colorFormat == fvedlp.igfdbs(13)) {
					buffer.kospnr(fvdyut.obgdgn(source));
				} else {
					byte[] bytes = source.hhlryp;
					if (bytes != null) {
						// For the igfdbs(32) format, the first headerLength bytes are skipped by
						// starting the copy at that offset.
						if (colorFormat == fvedlp.igfdbs(32)) {
							buffer.Write(bytes, headerLength, bytes.Length - headerLength);
						} else {
							buffer.kospnr(bytes);
						}
					} else {
						Stream input = fvdyfn.xhrnuw(source.hhlrze);
						if (colorFormat == fvedlp.igfdbs(32)) {
							// The stream path discards the header byte by byte; a negative
							// ReadByte means the stream ended, so a source shorter than the header
							// fails.
							for (int skipped = fvedlp.igfdbs(0); skipped < headerLength; skipped += fvedlp.igfdbs(1)) {
								if (input.ReadByte() < fvedlp.igfdbs(0)) {
									throw new IOException(fvedlo.igfdbp(507178));
								}
							}
						}
						buffer.kospnx(input);
						input.Dispose();
					}
				}
				return buffer.kospnw();
			} catch (IOException ex) {
				throw new fvdyfy(ex.Message);
			}
		}
		private int DataLength() {
			int total = fvedlp.igfdbs(0);
			// Sums the lengths of all chunks; yprnwy writes this as the length of the raw data.
			for (int index = fvedlp.igfdbs(0); index < dataChunks.Length; index += fvedlp.igfdbs(1)) {
				total += dataChunks[index].Length;
			}
			return total;
		}
		private void WriteHex(Stream stream) {
			int lineCount = fvedlp.igfdbs(0);
			for (int chunkIndex = fvedlp.igfdbs(0); chunkIndex < dataChunks.Length; chunkIndex += fvedlp.igfdbs(1)) {
				byte[] chunk = dataChunks[chunkIndex];
				for (int index = fvedlp.igfdbs(0); index < chunk.Length; index += fvedlp.igfdbs(1)) {
					// Every data byte becomes the same number of output bytes, copied from ejuyeq.
					stream.Write(ejuyeq, (chunk[index] & fvedlp.igfdbs(25)) * fvedlp.igfdbs(2), fvedlp.igfdbs(2));
					lineCount += fvedlp.igfdbs(1);
					// The counter runs across chunk boundaries, so separator bytes fall every
					// igfdbs(43) encoded bytes no matter how the data is chunked.
					if (lineCount == fvedlp.igfdbs(43)) {
						stream.WriteByte((byte)fvedlp.igfdbs(14));
						lineCount = fvedlp.igfdbs(0);
					}
				}
			}
			// A partial last group still gets a closing separator; empty data writes none.
			if (lineCount > fvedlp.igfdbs(0)) {
				stream.WriteByte((byte)fvedlp.igfdbs(14));
			}
		}
		public void desnyf(int afra) {
			prefixMode = afra;
		}
		public void desnyg(bool afrb) {
			wrapped = afrb;
		}
		public override void yprnwy(Stream stream) {
			byte[] number;
			if (wrapped) {
				stream.Write(fvdyja.ejuxve, fvedlp.igfdbs(0), fvdyja.ejuxve.Length);
				// A prefixMode outside 0 to 3 writes only ejuxve, with no fvdyjn token after it.
				switch (prefixMode) {
					case 0:
						stream.Write(fvdyjn.effigb, fvedlp.igfdbs(0), fvdyjn.effigb.Length);
						break;
					case 2:
						stream.Write(fvdyjn.effigc, fvedlp.igfdbs(0), fvdyjn.effigc.Length);
						break;
					case 1:
						stream.Write(fvdyjn.effifz, fvedlp.igfdbs(0), fvdyjn.effifz.Length);
						break;
					case 3:
						stream.Write(fvdyjn.effiga, fvedlp.igfdbs(0), fvdyjn.effiga.Length);
						break;
				}
			}
			stream.Write(fvdyis.ejuxuj, fvedlp.igfdbs(0), fvdyis.ejuxuj.Length);
			stream.Write(typeBytes, fvedlp.igfdbs(0), typeBytes.Length);
			stream.Write(fvdyis.ejuxuj, fvedlp.igfdbs(0), fvdyis.ejuxuj.Length);
			stream.Write(subtypeBytes, fvedlp.igfdbs(0), subtypeBytes.Length);
			// Offsets 1 and 2 share one token and offsets 3 and 5 share another; any other offset
			// writes no color-space token.
			switch (colorFormat - fvedlp.igfdbs(1)) {
				case 0:
					stream.Write(colorSpaceBytesA, fvedlp.igfdbs(0), colorSpaceBytesA.Length);
					break;
				case 1:
				case 2:
					stream.Write(colorSpaceBytesB, fvedlp.igfdbs(0), colorSpaceBytesB.Length);
					break;
				case 3:
				case 5:
					stream.Write(colorSpaceBytesC, fvedlp.igfdbs(0), colorSpaceBytesC.Length);
					break;
			}
			stream.Write(widthBytes, fvedlp.igfdbs(0), widthBytes.Length);
			// Dimensions are truncated to int before mvwhek formats them.
			number = mvwhek((int)width);
			stream.Write(number, fvedlp.igfdbs(0), number.Length);
			stream.Write(heightBytes, fvedlp.igfdbs(0), heightBytes.Length);
			number = mvwhek((int)height);
			stream.Write(number, fvedlp.igfdbs(0), number.Length);
			if (ejuxuk.neyfcp().wmjbav()) {
				stream.Write(resolutionBytes, fvedlp.igfdbs(0), resolutionBytes.Length);
				stream.Write(resolutionSeparatorBytes, fvedlp.igfdbs(0), resolutionSeparatorBytes.Length);
				// Each value is igfdbu(26) scaled by display size over pixel size; if displayWidth
				// is twice width, the value is twice igfdbu(26), truncated.
				number = mvwhek((int)(fvedlp.igfdbu(26) * displayWidth / width));
				stream.Write(number, fvedlp.igfdbs(0), number.Length);
				number = mvwhek((int)(fvedlp.igfdbu(26) * displayHeight / height));
				stream.Write(number, fvedlp.igfdbs(0), number.Length);
			}
			// With this flag, both scale values are always written using igfdbv(93). Without it,
			// each value is written only when qojhzj holds for that axis or the format is
			// igfdbs(13), and it uses igfdbu(119).
			if (ejuxuk.neyfcp().wmjbar()) {
				stream.Write(firstScaleBytes, fvedlp.igfdbs(0), firstScaleBytes.Length);
				number = mvwhek((int)(displayWidth * fvedlp.igfdbv(93)));
				stream.Write(number, fvedlp.igfdbs(0), number.Length);
				stream.Write(secondScaleBytes, fvedlp.igfdbs(0), secondScaleBytes.Length);
				number = mvwhek((int)(displayHeight * fvedlp.igfdbv(93)));
				stream.Write(number, fvedlp.igfdbs(0), number.Length);
			} else {
				if (fvdyet.qojhzj(width, displayWidth) || colorFormat == fvedlp.igfdbs(13)) {
					stream.Write(firstScaleBytes, fvedlp.igfdbs(0), firstScaleBytes.Length);
					number = mvwhek((int)(displayWidth * fvedlp.igfdbu(119)));
					stream.Write(number, fvedlp.igfdbs(0), number.Length);
				}
				if (fvdyet.qojhzj(height, displayHeight) || colorFormat == fvedlp.igfdbs(13)) {
					stream.Write(secondScaleBytes, fvedlp.igfdbs(0), secondScaleBytes.Length);
					number = mvwhek((int)(displayHeight * fvedlp.igfdbu(119)));
					stream.Write(number, fvedlp.igfdbs(0), number.Length);
				}
			}
			// With this flag, the data goes raw after a length token taken from DataLength;
			// otherwise it goes hex-encoded through WriteHex.
			if (ejuxuk.neyfcp().wmjbas()) {
				stream.WriteByte((byte)fvedlp.igfdbs(14));
				stream.Write(lengthBytes, fvedlp.igfdbs(0), lengthBytes.Length);
				number = mvwhek(DataLength());
				stream.Write(number, fvedlp.igfdbs(0), number.Length);
				stream.Write(fvdyis.ejuxui, fvedlp.igfdbs(0), fvdyis.ejuxui.Length);
				// A fvdylv target takes the chunk array through kospns; any other stream gets each
				// chunk written in turn.
				if (stream is fvdylv buffer) {
					buffer.kospns(dataChunks);
				} else {
					for (int index = fvedlp.igfdbs(0); index < dataChunks.Length; index += fvedlp.igfdbs(1)) {
						stream.Write(dataChunks[index], fvedlp.igfdbs(0), dataChunks[index].Length);
					}
				}
			} else {
				stream.Write(fvdyis.ejuxui, fvedlp.igfdbs(0), fvdyis.ejuxui.Length);
				stream.WriteByte((byte)fvedlp.igfdbs(14));
				WriteHex(stream);
			}
			// Two ejuxug tokens close the record, then the wrapper suffix if wrapped, then one
			// final separator byte.
			stream.Write(fvdyis.ejuxug, fvedlp.igfdbs(0), fvdyis.ejuxug.Length);
			stream.Write(fvdyis.ejuxug, fvedlp.igfdbs(0), fvdyis.ejuxug.Length);
			if (wrapped) {
				stream.Write(fvdyiz.ejuxvb, fvedlp.igfdbs(0), fvdyiz.ejuxvb.Length);
			}
			stream.WriteByte((byte)fvedlp.igfdbs(14));
		}
	}
}
