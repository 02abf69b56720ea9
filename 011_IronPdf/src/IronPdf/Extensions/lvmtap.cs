/*
 * Writes an image's bytes to a stream as one entry in one of two layouts, with either a declared
 * length and the raw bytes or the bytes passed through a lookup table. The constructor checks the
 * kind, copies the dimensions and loads every byte into chunks through ReadChunks before any
 * output happens. The pkuyfu overloads change mode and withHeader, so they must be called before
 * ytbnwn to take effect. ytbnwn then writes, in order, an optional leading fragment, the type and
 * filter entries, the dimensions, optional density and scale entries chosen by the settings from
 * gkdnwf.avhl(), the data and the closing fragments.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class lvmtap : lvmsyi
	{
		/// <summary>
		/// Lookup table that WriteEncoded reads fixed-size slices from, one slice for each input
		/// byte.
		/// </summary>
		public static readonly byte[] gkdofx;
		private const int ReservedCount = 15;

		private static readonly byte[] FilterKey;
		private static readonly byte[] LengthKey;
		private static readonly byte[] TypeValue;
		private static readonly byte[] HeightKey;
		private static readonly byte[] FilterForKindOne;
		private static readonly byte[] FilterForKindTwoAndThree;
		private static readonly byte[] HorizontalScaleKey;
		private static readonly byte[] VerticalScaleKey;
		private static readonly byte[] VerticalDensityKey;
		private static readonly byte[] HorizontalDensityKey;
		private static readonly byte[] WidthKey;
		private static readonly byte[] FilterForKindFourAndSix;
		private readonly float width;
		/// <summary>
		/// Filled once in the constructor and never replaced; both output paths and TotalLength
		/// walk it in index order.
		/// </summary>
		private readonly byte[][] chunks;
		private readonly int kind;
		private readonly float horizontalUnits;
		private readonly float verticalUnits;
		private readonly float height;
		/// <summary>
		/// Starts from the image and can be overwritten by pkuyfu(int); a value that matches no
		/// case in ytbnwn writes no header fragment.
		/// </summary>
		private int mode;
		private bool withHeader;

		public lvmtap(lvmtba document, lvmswc image)
			: base(document)
		{
			kind = image.qxcncs;
			// Any kind outside these five values throws before the remaining fields are set.
			if (kind != lvmxrj.dykfqh(30) && kind != lvmxrj.dykfqh(7) && kind != lvmxrj.dykfqh(8) && kind != lvmxrj.dykfqh(18) && kind != lvmxrj.dykfqh(1))
			{
				throw new lvmsvo(lvmxri.dykfqh(314892));
			}

			mode = image.qxcncm;
			height = image.vwtcyw;
			width = ((lvmswv)image).qowsrj;
			verticalUnits = image.vwtcyw;
			horizontalUnits = image.qxcncr;
			// ReadChunks branches on kind, so kind must already be assigned before this call.
			chunks = ReadChunks(image);
		}

		public void pkuyfu(int value)
		{
			mode = value;
		}

		public void pkuyfu(bool value)
		{
			withHeader = value;
		}

		public override void ytbnwn(Stream output)
		{
			// The leading fragment here and the trailing one written near the end share this flag,
			// so they are always written together or not at all.
			if (withHeader)
			{
				output.Write(lvmsyq.gkdnwy, lvmxrj.dykfqh(0), lvmsyq.gkdnwy.Length);
				switch (mode)
				{
				case 0:
					output.Write(lvmszd.bsjlpl, lvmxrj.dykfqh(0), lvmszd.bsjlpl.Length);
					break;
				case 2:
					output.Write(lvmszd.bsjlpm, lvmxrj.dykfqh(0), lvmszd.bsjlpm.Length);
					break;
				case 1:
					output.Write(lvmszd.bsjlpj, lvmxrj.dykfqh(0), lvmszd.bsjlpj.Length);
					break;
				case 3:
					output.Write(lvmszd.bsjlpk, lvmxrj.dykfqh(0), lvmszd.bsjlpk.Length);
					break;
				}
			}

			output.Write(lvmsyi.gkdnwd, lvmxrj.dykfqh(0), lvmsyi.gkdnwd.Length);
			output.Write(TypeValue, lvmxrj.dykfqh(0), TypeValue.Length);
			output.Write(lvmsyi.gkdnwd, lvmxrj.dykfqh(0), lvmsyi.gkdnwd.Length);
			output.Write(FilterKey, lvmxrj.dykfqh(0), FilterKey.Length);
			// A kind that matches none of these cases gets nothing written after FilterKey.
			switch (kind - lvmxrj.dykfqh(1))
			{
			case 0:
				output.Write(FilterForKindOne, lvmxrj.dykfqh(0), FilterForKindOne.Length);
				break;
			case 1:
			case 2:
				output.Write(FilterForKindTwoAndThree, lvmxrj.dykfqh(0), FilterForKindTwoAndThree.Length);
				break;
			case 3:
			case 5:
				output.Write(FilterForKindFourAndSix, lvmxrj.dykfqh(0), FilterForKindFourAndSix.Length);
				break;
			}

			output.Write(WidthKey, lvmxrj.dykfqh(0), WidthKey.Length);
			// The cast truncates the float dimension toward zero before khwdnm formats it.
			byte[] number = khwdnm((int)width);
			output.Write(number, lvmxrj.dykfqh(0), number.Length);
			output.Write(HeightKey, lvmxrj.dykfqh(0), HeightKey.Length);
			number = khwdnm((int)height);
			output.Write(number, lvmxrj.dykfqh(0), number.Length);
			if (gkdnwf.avhl().oifhyn())
			{
				output.Write(VerticalDensityKey, lvmxrj.dykfqh(0), VerticalDensityKey.Length);
				number = khwdnm((int)(lvmxrj.aybv(25) * verticalUnits / height));
				output.Write(number, lvmxrj.dykfqh(0), number.Length);
				output.Write(HorizontalDensityKey, lvmxrj.dykfqh(0), HorizontalDensityKey.Length);
				// The density is the constant scaled by units per unit of size; for example,
				// horizontalUnits 300 and width 150 give twice the constant.
				number = khwdnm((int)(lvmxrj.aybv(25) * horizontalUnits / width));
				output.Write(number, lvmxrj.dykfqh(0), number.Length);
			}

			// When this setting is off, each axis gets a scale entry only if lvmsuj.fsowgj holds
			// for its size and units, or if kind is the special value also tested in ReadChunks.
			if (gkdnwf.avhl().oifhyj())
			{
				output.Write(VerticalScaleKey, lvmxrj.dykfqh(0), VerticalScaleKey.Length);
				number = khwdnm((int)(verticalUnits * lvmxrj.aybw(91)));
				output.Write(number, lvmxrj.dykfqh(0), number.Length);
				output.Write(HorizontalScaleKey, lvmxrj.dykfqh(0), HorizontalScaleKey.Length);
				number = khwdnm((int)(horizontalUnits * lvmxrj.aybw(91)));
				output.Write(number, lvmxrj.dykfqh(0), number.Length);
			}
			else
			{
				if (lvmsuj.fsowgj(height, verticalUnits) || kind == lvmxrj.dykfqh(8))
				{
					output.Write(VerticalScaleKey, lvmxrj.dykfqh(0), VerticalScaleKey.Length);
					number = khwdnm((int)(verticalUnits * lvmxrj.aybv(118)));
					output.Write(number, lvmxrj.dykfqh(0), number.Length);
				}

				if (lvmsuj.fsowgj(width, horizontalUnits) || kind == lvmxrj.dykfqh(8))
				{
					output.Write(HorizontalScaleKey, lvmxrj.dykfqh(0), HorizontalScaleKey.Length);
					number = khwdnm((int)(horizontalUnits * lvmxrj.aybv(118)));
					output.Write(number, lvmxrj.dykfqh(0), number.Length);
				}
			}

			// The declared length comes from TotalLength over the same chunks written just after
			// it, so the length always matches the bytes that follow.
			if (gkdnwf.avhl().oifhyk())
			{
				output.WriteByte((byte)lvmxrj.dykfqh(13));
				output.Write(LengthKey, lvmxrj.dykfqh(0), LengthKey.Length);
				number = khwdnm(TotalLength());
				output.Write(number, lvmxrj.dykfqh(0), number.Length);
				output.Write(lvmsyi.gkdnwc, lvmxrj.dykfqh(0), lvmsyi.gkdnwc.Length);
				// An lvmtbl target takes the whole array in one call; any other stream gets the
				// chunks one at a time in order.
				if (output is lvmtbl)
				{
					((lvmtbl)output).gwxrxy(chunks);
				}
				else
				{
					for (int i = lvmxrj.dykfqh(0); i < chunks.Length; i += lvmxrj.dykfqh(1))
					{
						output.Write(chunks[i], lvmxrj.dykfqh(0), chunks[i].Length);
					}
				}
			}
			else
			{
				output.Write(lvmsyi.gkdnwc, lvmxrj.dykfqh(0), lvmsyi.gkdnwc.Length);
				output.WriteByte((byte)lvmxrj.dykfqh(13));
				WriteEncoded(output);
			}

			output.Write(lvmsyi.gkdnwa, lvmxrj.dykfqh(0), lvmsyi.gkdnwa.Length);
			output.Write(lvmsyi.gkdnwa, lvmxrj.dykfqh(0), lvmsyi.gkdnwa.Length);
			if (withHeader)
			{
				output.Write(lvmsyp.gkdnwv, lvmxrj.dykfqh(0), lvmsyp.gkdnwv.Length);
			}

			output.WriteByte((byte)lvmxrj.dykfqh(13));
		}

		/// <summary>
		/// Reads the image's bytes in one of three ways: through lvmtkj.bxpcer for one kind, from
		/// an in-memory array, or from a stream. For kind dykfqh(30), a fixed-length header is
		/// dropped, either by starting at an offset into the array or by reading the stream one
		/// byte at a time. If the stream ends before the header is fully skipped, an IOException is
		/// thrown. Every IOException is rethrown as lvmsvo with the same message.
		/// </summary>
		private byte[][] ReadChunks(lvmswc image)
		{
			int skipped = lvmxrj.dykfqh(0);
			int headerLength = lvmxrj.dykfqh(85);
			lvmtbl buffer = new lvmtbl();
			try
			{
				if (kind == lvmxrj.dykfqh(8))
				{
					buffer.gwxrxy(lvmtkj.bxpcer(image));
				}
				else
				{
					byte[] data = image.qxcncm;
					if (data != null)
					{
						if (kind == lvmxrj.dykfqh(30))
						{
							buffer.Write(data, headerLength, data.Length - headerLength);
						}
						else
						{
							buffer.gwxrxy(data);
						}
					}
					else
					{
						Stream input = lvmsvd.ecleyd(image.qxcncm);
						if (kind == lvmxrj.dykfqh(30))
						{
							for (; skipped < headerLength; skipped += lvmxrj.dykfqh(1))
							{
								if (input.ReadByte() < lvmxrj.dykfqh(0))
								{
									throw new IOException(lvmxri.dykfqh(315076));
								}
							}
						}

						buffer.gwxrxy(input);
						input.Dispose();
					}
				}

				// Returns everything gathered in the buffer as the chunk array.
				return buffer.avih();
			}
			catch (IOException ex)
			{
				throw new lvmsvo(ex.Message);
			}
		}

		/// <summary>
		/// With no chunks, the loop never runs and the starting value is returned.
		/// </summary>
		private int TotalLength()
		{
			int total = lvmxrj.dykfqh(0);
			for (int i = lvmxrj.dykfqh(0); i < chunks.Length; i += lvmxrj.dykfqh(1))
			{
				total += chunks[i].Length;
			}

			return total;
		}

		/// <summary>
		/// Each byte is masked and multiplied by the slice width to get an offset into gkdofx, and
		/// that slice is written. The column count carries across chunks, so line breaks come after
		/// a fixed number of input bytes and not at chunk boundaries. A partial last line still
		/// gets a line byte; empty input writes nothing.
		/// </summary>
		private void WriteEncoded(Stream output)
		{
			int column = lvmxrj.dykfqh(0);
			for (int i = lvmxrj.dykfqh(0); i < chunks.Length; i += lvmxrj.dykfqh(1))
			{
				byte[] chunk = chunks[i];
				for (int j = lvmxrj.dykfqh(0); j < chunk.Length; j += lvmxrj.dykfqh(1))
				{
					output.Write(gkdofx, (chunk[j] & lvmxrj.dykfqh(25)) * lvmxrj.dykfqh(7), lvmxrj.dykfqh(7));
					column += lvmxrj.dykfqh(1);
					if (column == lvmxrj.dykfqh(38))
					{
						output.WriteByte((byte)lvmxrj.dykfqh(13));
						column = lvmxrj.dykfqh(0);
					}
				}
			}

			if (column > lvmxrj.dykfqh(0))
			{
				output.WriteByte((byte)lvmxrj.dykfqh(13));
			}
		}
	}
}
