/*
 * Builds a picture record from an image source (kblihe) and serialises it to a stream as a
 * sequence of fixed byte words and numbers. The constructor accepts only five format codes, copies
 * alignment and size values from the source, and reads the image bytes into chunks through
 * ReadChunks. The static constructor fills a shared lookup table that WriteHex uses to turn each
 * byte into text. ywdgql then writes the header words, the sizes and optional scale values, and
 * the image data as raw bytes or through WriteHex. The two cffghr overloads must be called before
 * ywdgql to affect its alignment and grouping.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class kblilr : kblijk
	{
		private static readonly byte[] PictWord;

		private static readonly byte[] BinWord;

		private static readonly byte[] TypeWord;

		private static readonly byte[] PicHeightWord;

		private static readonly byte[] BlipWordA;

		private static readonly byte[] BlipWordB;

		private static readonly byte[] GoalHeightWord;

		private static readonly byte[] GoalWidthWord;

		private static readonly byte[] ScaleXWord;

		private static readonly byte[] ScaleYWord;

		private static readonly byte[] PicWidthWord;

		private static readonly byte[] BlipWordC;

		public static readonly byte[] jxqbtb;

		private int alignment;

		private readonly float height;

		private readonly byte[][] dataChunks;

		private readonly int format;

		private readonly float scaledHeight;

		private readonly float scaledWidth;

		private bool wrapInGroup;

		private readonly float width;

		static kblilr()
		{
			PictWord = kbligr.yix(kbljmn.uemyro("伱佤畦牦桯杸栽扰湬湳", 60684));
			BinWord = kbligr.yix(kbljmn.uemyro("丑丱丅丑丣丱万丰", 63325));
			TypeWord = kbligr.yix(kbljmn.uemyro("丑丱丅丑万仰不丱", 59890));
			PicHeightWord = kbligr.yix(kbljmn.uemyro("亱亁乵万亁仵万亁亁亁亁", 62579));
			BlipWordA = kbligr.yix(kbljmn.uemyro("", 61482));
			BlipWordB = kbligr.yix(kbljmn.uemyro("亱一乍亓乍之", 60304));
			GoalHeightWord = kbligr.yix(kbljmn.uemyro("丑丱丅丑丣丰丑万丑丑且", 59713));
			GoalWidthWord = kbligr.yix(kbljmn.uemyro("亱乍丑亓乍且し", 58368));
			ScaleXWord = kbligr.yix(kbljmn.uemyro("丱丑丅丑万丱不丰", 61657));
			ScaleYWord = kbligr.yix(kbljmn.uemyro("丑丱丅丑乑丰丑且", 61734));
			PicWidthWord = kbligr.yix(kbljmn.uemyro("丱亹丵亁佽伲佱亅亹伵伴", 60890));
			BlipWordC = kbligr.yix(kbljmn.uemyro("丑丱丅丑乑丰丑且", 61463));
			// Each table entry spans ohbdnm(5) bytes. The loops below put the character for one
			// index at offset 0 and the character for the other at offset 1, so entry
			// a*ohbdnm(37)+b holds the characters for a and then b.
			jxqbtb = new byte[kbljmm.ohbdnm(171)];
			char digit = (char)kbljmm.ohbdnm(101);
			for (int high = kbljmm.ohbdnm(0); high < kbljmm.ohbdnm(37); high += kbljmm.ohbdnm(1))
			{
				for (int low = kbljmm.ohbdnm(0); low < kbljmm.ohbdnm(37); low += kbljmm.ohbdnm(1))
				{
					jxqbtb[(high * kbljmm.ohbdnm(37) + low) * kbljmm.ohbdnm(5)] = (byte)digit;
					// Writing the transposed index as well fills offset 1 of every entry in the
					// same pass.
					jxqbtb[(low * kbljmm.ohbdnm(37) + high) * kbljmm.ohbdnm(5) + kbljmm.ohbdnm(1)] = (byte)digit;
				}
				digit = (char)(digit + kbljmm.ohbdnm(1));
				// When the running character reaches ohbdnm(68), it jumps to ohbdnm(144), so the
				// characters form two separate runs.
				if (digit == kbljmm.ohbdnm(68))
				{
					digit = (char)kbljmm.ohbdnm(144);
				}
			}
		}

		public kblilr(kblimc mvp, kblihe source)
			: base(mvp)
		{
			format = source.sittem;
			// Any other code throws kbligq here, so every later format check can assume one of
			// these five values.
			if (format != kbljmm.ohbdnm(1) && format != kbljmm.ohbdnm(2) && format != kbljmm.ohbdnm(5) && format != kbljmm.ohbdnm(34) && format != kbljmm.ohbdnm(6))
			{
				throw new kbligq(kbljmn.uemyro("澷潳浦牰扯汲探氿瀹氿瀹湀倁傋", 59996));
			}
			alignment = source.sitteg;
			width = source.khfjkd;
			height = ((kblihx)source).ecwvkg;
			scaledWidth = source.sittem;
			scaledHeight = source.sittel;
			// The chunks are read once here, so ywdgql can be called more than once without
			// reading the source again.
			dataChunks = ReadChunks(source);
		}

		private byte[][] ReadChunks(kblihe source)
		{
			// For format ohbdnm(34), this many leading bytes are dropped before the rest is
			// buffered.
			int skip = kbljmm.ohbdnm(84);
			kblimn buffer = new kblimn();
			byte[][] result;
			try
			{
				if (format == kbljmm.ohbdnm(2))
				{
					buffer.xqngde(kblivl.wprowu(source));
				}
				else
				{
					byte[] data = source.sitteg;
					if (data != null)
					{
						if (format == kbljmm.ohbdnm(34))
						{
							buffer.Write(data, skip, data.Length - skip);
						}
						else
						{
							buffer.xqngde(data);
						}
					}
					else
					{
						// With no byte array, the data is read from a stream instead. The prefix
						// is skipped byte by byte, and a stream that ends inside the prefix throws
						// IOException.
						Stream stream = kbligf.rgaaun(source.sitteg);
						if (format == kbljmm.ohbdnm(34))
						{
							for (int i = kbljmm.ohbdnm(0); i < skip; i += kbljmm.ohbdnm(1))
							{
								if (stream.ReadByte() < kbljmm.ohbdnm(0))
								{
									throw new IOException(kbljmn.uemyro("慒慏捑", 62469));
								}
							}
						}
						buffer.xqngde(stream);
						stream.Dispose();
					}
				}
				// Every IOException from the reads is rethrown below as kbligq with the same
				// message.
				result = buffer.yor();
			}
			catch (IOException ex)
			{
				throw new kbligq(ex.Message);
			}
			return result;
		}

		/// <summary>
		/// Adds up the chunk lengths, so chunks of 3 and 5 bytes give 8. ywdgql writes this count
		/// just before the raw data.
		/// </summary>
		private int GetTotalLength()
		{
			int total = kbljmm.ohbdnm(0);
			for (int i = kbljmm.ohbdnm(0); i < dataChunks.Length; i += kbljmm.ohbdnm(1))
			{
				total += dataChunks[i].Length;
			}
			return total;
		}

		private void WriteHex(Stream output)
		{
			int count = kbljmm.ohbdnm(0);
			for (int i = kbljmm.ohbdnm(0); i < dataChunks.Length; i += kbljmm.ohbdnm(1))
			{
				byte[] chunk = dataChunks[i];
				for (int j = kbljmm.ohbdnm(0); j < chunk.Length; j += kbljmm.ohbdnm(1))
				{
					// The masked byte selects a table entry, and the whole ohbdnm(5)-byte entry is
					// copied out.
					output.Write(jxqbtb, (chunk[j] & kbljmm.ohbdnm(27)) * kbljmm.ohbdnm(5), kbljmm.ohbdnm(5));
					count += kbljmm.ohbdnm(1);
					// After every ohbdnm(64) input bytes, a single separator byte is written and
					// the count starts again.
					if (count == kbljmm.ohbdnm(64))
					{
						output.WriteByte((byte)kbljmm.ohbdnm(16));
						count = kbljmm.ohbdnm(0);
					}
				}
			}
			// A last partial line also gets a separator. Empty data writes nothing.
			if (count > kbljmm.ohbdnm(0))
			{
				output.WriteByte((byte)kbljmm.ohbdnm(16));
			}
		}

		public void cffghr(int value)
		{
			alignment = value;
		}

		public void cffghr(bool value)
		{
			wrapInGroup = value;
		}

		/// <summary>
		/// Writes the opening words, the image type, and the width and height. Scale and goal
		/// values and the choice between raw and text data depend on flags from jxqbiv.ynv().
		/// </summary>
		public override void ywdgql(Stream output)
		{
			byte[] number;
			if (wrapInGroup)
			{
				output.Write(kblijs.jxqbjp, kbljmm.ohbdnm(0), kblijs.jxqbjp.Length);
				// Only alignment values 0 to 3 write a word. Any other value writes nothing after
				// the group opener.
				switch (alignment)
				{
				case 0:
					output.Write(kblikf.xowmzi, kbljmm.ohbdnm(0), kblikf.xowmzi.Length);
					break;
				case 2:
					output.Write(kblikf.xowmzj, kbljmm.ohbdnm(0), kblikf.xowmzj.Length);
					break;
				case 1:
					output.Write(kblikf.xowmzg, kbljmm.ohbdnm(0), kblikf.xowmzg.Length);
					break;
				case 3:
					output.Write(kblikf.xowmzh, kbljmm.ohbdnm(0), kblikf.xowmzh.Length);
					break;
				}
			}
			output.Write(kblijk.jxqbiu, kbljmm.ohbdnm(0), kblijk.jxqbiu.Length);
			output.Write(TypeWord, kbljmm.ohbdnm(0), TypeWord.Length);
			output.Write(kblijk.jxqbiu, kbljmm.ohbdnm(0), kblijk.jxqbiu.Length);
			output.Write(PictWord, kbljmm.ohbdnm(0), PictWord.Length);
			// The format is offset by ohbdnm(1) so that each accepted code maps to one case. An
			// offset with no case writes no word.
			switch (format - kbljmm.ohbdnm(1))
			{
			case 0:
				output.Write(BlipWordA, kbljmm.ohbdnm(0), BlipWordA.Length);
				break;
			case 1:
			case 2:
				output.Write(BlipWordB, kbljmm.ohbdnm(0), BlipWordB.Length);
				break;
			case 3:
			case 5:
				output.Write(BlipWordC, kbljmm.ohbdnm(0), BlipWordC.Length);
				break;
			}
			output.Write(PicWidthWord, kbljmm.ohbdnm(0), PicWidthWord.Length);
			number = cvudhc((int)width);
			output.Write(number, kbljmm.ohbdnm(0), number.Length);
			output.Write(PicHeightWord, kbljmm.ohbdnm(0), PicHeightWord.Length);
			number = cvudhc((int)height);
			output.Write(number, kbljmm.ohbdnm(0), number.Length);
			if (jxqbiv.ynv().cyaaih())
			{
				output.Write(ScaleXWord, kbljmm.ohbdnm(0), ScaleXWord.Length);
				// The scale is the target size divided by the natural size, times zlr(25). A
				// target of half the width gives half of zlr(25).
				number = cvudhc((int)(kbljmm.zlr(25) * scaledWidth / width));
				output.Write(number, kbljmm.ohbdnm(0), number.Length);
				output.Write(ScaleYWord, kbljmm.ohbdnm(0), ScaleYWord.Length);
				number = cvudhc((int)(kbljmm.zlr(25) * scaledHeight / height));
				output.Write(number, kbljmm.ohbdnm(0), number.Length);
			}
			if (jxqbiv.ynv().cyaaid())
			{
				output.Write(GoalWidthWord, kbljmm.ohbdnm(0), GoalWidthWord.Length);
				number = cvudhc((int)(scaledWidth * kbljmm.zls(92)));
				output.Write(number, kbljmm.ohbdnm(0), number.Length);
				output.Write(GoalHeightWord, kbljmm.ohbdnm(0), GoalHeightWord.Length);
				number = cvudhc((int)(scaledHeight * kbljmm.zls(92)));
				output.Write(number, kbljmm.ohbdnm(0), number.Length);
			}
			else
			{
				// Without the cyaaid flag, each goal size is written only if ncqphd returns true
				// for that dimension or the format is ohbdnm(2).
				if (kblifl.ncqphd(width, scaledWidth) || format == kbljmm.ohbdnm(2))
				{
					output.Write(GoalWidthWord, kbljmm.ohbdnm(0), GoalWidthWord.Length);
					number = cvudhc((int)(scaledWidth * kbljmm.zlr(118)));
					output.Write(number, kbljmm.ohbdnm(0), number.Length);
				}
				if (kblifl.ncqphd(height, scaledHeight) || format == kbljmm.ohbdnm(2))
				{
					output.Write(GoalHeightWord, kbljmm.ohbdnm(0), GoalHeightWord.Length);
					number = cvudhc((int)(scaledHeight * kbljmm.zlr(118)));
					output.Write(number, kbljmm.ohbdnm(0), number.Length);
				}
			}
			if (jxqbiv.ynv().cyaaie())
			{
				output.WriteByte((byte)kbljmm.ohbdnm(16));
				output.Write(BinWord, kbljmm.ohbdnm(0), BinWord.Length);
				number = cvudhc(GetTotalLength());
				output.Write(number, kbljmm.ohbdnm(0), number.Length);
				output.Write(kblijk.jxqbit, kbljmm.ohbdnm(0), kblijk.jxqbit.Length);
				// When the target is a kblimn, the chunk array is handed over in one xqngde call.
				// Other streams get one Write per chunk.
				if (output is kblimn)
				{
					((kblimn)output).xqngde(dataChunks);
				}
				else
				{
					for (int i = kbljmm.ohbdnm(0); i < dataChunks.Length; i += kbljmm.ohbdnm(1))
					{
						output.Write(dataChunks[i], kbljmm.ohbdnm(0), dataChunks[i].Length);
					}
				}
			}
			else
			{
				output.Write(kblijk.jxqbit, kbljmm.ohbdnm(0), kblijk.jxqbit.Length);
				output.WriteByte((byte)kbljmm.ohbdnm(16));
				WriteHex(output);
			}
			// The jxqbir word is written twice. A wrapped record then gets its closing word, and a
			// final separator byte ends the record.
			output.Write(kblijk.jxqbir, kbljmm.ohbdnm(0), kblijk.jxqbir.Length);
			output.Write(kblijk.jxqbir, kbljmm.ohbdnm(0), kblijk.jxqbir.Length);
			if (wrapInGroup)
			{
				output.Write(kblijr.jxqbjm, kbljmm.ohbdnm(0), kblijr.jxqbjm.Length);
			}
			output.WriteByte((byte)kbljmm.ohbdnm(16));
		}
	}
}
