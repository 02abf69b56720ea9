/*
 * Holds the settings of one element and writes them to a Stream as fixed byte segments mixed with
 * numbers, each number turned into bytes by koplpk. Plain getters and overloaded setters fill the
 * fields first. Then ytfqfg writes the full record and tidnpv writes a shorter one, and both call
 * tidnpu(stream) for the identifier and position block. Before writing, tidnpt() can shift
 * position by the position and identifier of the element set as previous. The static constructor
 * builds every segment once, and all instances share them; tswxfq, from the base, is used for ids,
 * text output and the closing write.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class wwbkbt : wwbjzr, wwbjzp, wwbjzo, wwbjxr
	{
		/// <summary>
		/// Copies most fields from other, but gives the copy its own objectId from tswxfq.avhc().
		/// Entry and attachment references are assigned, so both objects point at the same
		/// instances. markerEnabled, closingEnabled, size, index, previous and source are not
		/// copied and keep their defaults (false, 0 or null).
		/// </summary>
		public wwbkbt(wwbkbt other) : base(other.tswxfq)
		{
			// optionalIndex is readonly and is set only here, so it stays -1 for the object's
			// lifetime.
			this.optionalIndex = -1;
			this.objectId = this.tswxfq.avhc();
			this.tswxfs = other.tswxfs;
			this.tswxfr = other.tswxfr;
			this.styleKind = other.styleKind;
			this.text = other.text;
			this.identifier = other.identifier;
			this.typeCode = other.typeCode;
			this.secondaryEntry = other.secondaryEntry;
			this.primaryEntry = other.primaryEntry;
			this.position = other.position;
			this.length = other.length;
			this.level = other.level;
			this.spacing = other.spacing;
			this.attachment = other.attachment;
			this.secondaryPosition = other.secondaryPosition;
			this.extent = other.extent;
		}

		public override void ytfqff(Stream stream)
		{
		}

		/// <summary>
		/// Writes the level block only when level is above zero; zero or a negative level writes
		/// nothing.
		/// </summary>
		protected void tidnpt(Stream stream)
		{
			if (this.level > 0)
			{
				stream.Write(wwbkbr.tswxmd, 0, wwbkbr.tswxmd.Length);
				stream.Write(wwbkbt.koplpk(this.level), 0, wwbkbt.koplpk(this.level).Length);
			}
		}

		/// <summary>
		/// Offsets position by the previous element's position plus its identifier. For example,
		/// position 5 with previous at position 100 and identifier 20 becomes 125. It does nothing
		/// while previous is null. Each call adds again, so call it once, after the previous
		/// element has its own final position.
		/// </summary>
		protected internal void tidnpt()
		{
			if (this.previous != null)
			{
				this.position = this.position + this.previous.tidnpv() + this.previous.tidnpu();
			}
		}

		/// <summary>
		/// Builds the full record. secondaryEntry is read on every path, so set it before calling.
		/// For typeCode 274, primaryEntry and text are also read.
		/// </summary>
		public void ytfqfg(Stream stream)
		{
			stream.Write(wwbjzr.tswxfp, 0, wwbjzr.tswxfp.Length);
			stream.Write(wwbkbt.Segment01, 0, wwbkbt.Segment01.Length);
			stream.Write(wwbkbt.Segment23, 0, wwbkbt.Segment23.Length);
			// typeCode is mapped to a number and written here, and the same mapping is written
			// again after Segment24. The mapping is 1→0, 2→3, 3→13, 4→1, 5→2, 263→0 … 270→32,
			// 274→69, 1145→25 and 1253→84. Any other value of 263 or more writes typeCode−263 (300
			// writes 37). Values below 263 outside 1–5 write nothing.
			int num = this.typeCode;
			if (num <= 1252)
			{
				switch (num)
				{
				case 1:
					stream.Write(wwbkbt.koplpk(0), 0, wwbkbt.koplpk(0).Length);
					break;
				case 2:
					stream.Write(wwbkbt.koplpk(3), 0, wwbkbt.koplpk(3).Length);
					break;
				case 3:
					stream.Write(wwbkbt.koplpk(13), 0, wwbkbt.koplpk(13).Length);
					break;
				case 4:
					stream.Write(wwbkbt.koplpk(1), 0, wwbkbt.koplpk(1).Length);
					break;
				case 5:
					stream.Write(wwbkbt.koplpk(2), 0, wwbkbt.koplpk(2).Length);
					break;
				default:
					switch (num)
					{
					case 263:
						stream.Write(wwbkbt.koplpk(0), 0, wwbkbt.koplpk(0).Length);
						break;
					case 264:
						stream.Write(wwbkbt.koplpk(1), 0, wwbkbt.koplpk(1).Length);
						break;
					case 265:
						stream.Write(wwbkbt.koplpk(2), 0, wwbkbt.koplpk(2).Length);
						break;
					case 266:
						stream.Write(wwbkbt.koplpk(3), 0, wwbkbt.koplpk(3).Length);
						break;
					case 267:
						stream.Write(wwbkbt.koplpk(33), 0, wwbkbt.koplpk(33).Length);
						break;
					case 268:
						stream.Write(wwbkbt.koplpk(13), 0, wwbkbt.koplpk(13).Length);
						break;
					case 269:
						stream.Write(wwbkbt.koplpk(26), 0, wwbkbt.koplpk(26).Length);
						break;
					case 270:
						stream.Write(wwbkbt.koplpk(32), 0, wwbkbt.koplpk(32).Length);
						break;
					default:
						if (num == 274)
						{
							stream.Write(wwbkbt.koplpk(69), 0, wwbkbt.koplpk(69).Length);
						}
						else if (num == 1145)
						{
							stream.Write(wwbkbt.koplpk(25), 0, wwbkbt.koplpk(25).Length);
						}
						else if (this.typeCode >= 263)
						{
							stream.Write(wwbkbt.koplpk(this.typeCode - 263), 0, wwbkbt.koplpk(this.typeCode - 263).Length);
						}
						break;
					}
					break;
				}
			}
			else if (num == 1253)
			{
				stream.Write(wwbkbt.koplpk(84), 0, wwbkbt.koplpk(84).Length);
			}
			else if (this.typeCode >= 263)
			{
				stream.Write(wwbkbt.koplpk(this.typeCode - 263), 0, wwbkbt.koplpk(this.typeCode - 263).Length);
			}
			stream.Write(wwbkbt.Segment24, 0, wwbkbt.Segment24.Length);
			num = this.typeCode;
			if (num <= 1252)
			{
				switch (num)
				{
				case 1:
					stream.Write(wwbkbt.koplpk(0), 0, wwbkbt.koplpk(0).Length);
					break;
				case 2:
					stream.Write(wwbkbt.koplpk(3), 0, wwbkbt.koplpk(3).Length);
					break;
				case 3:
					stream.Write(wwbkbt.koplpk(13), 0, wwbkbt.koplpk(13).Length);
					break;
				case 4:
					stream.Write(wwbkbt.koplpk(1), 0, wwbkbt.koplpk(1).Length);
					break;
				case 5:
					stream.Write(wwbkbt.koplpk(2), 0, wwbkbt.koplpk(2).Length);
					break;
				default:
					switch (num)
					{
					case 263:
						stream.Write(wwbkbt.koplpk(0), 0, wwbkbt.koplpk(0).Length);
						break;
					case 264:
						stream.Write(wwbkbt.koplpk(1), 0, wwbkbt.koplpk(1).Length);
						break;
					case 265:
						stream.Write(wwbkbt.koplpk(2), 0, wwbkbt.koplpk(2).Length);
						break;
					case 266:
						stream.Write(wwbkbt.koplpk(3), 0, wwbkbt.koplpk(3).Length);
						break;
					case 267:
						stream.Write(wwbkbt.koplpk(33), 0, wwbkbt.koplpk(33).Length);
						break;
					case 268:
						stream.Write(wwbkbt.koplpk(13), 0, wwbkbt.koplpk(13).Length);
						break;
					case 269:
						stream.Write(wwbkbt.koplpk(26), 0, wwbkbt.koplpk(26).Length);
						break;
					case 270:
						stream.Write(wwbkbt.koplpk(32), 0, wwbkbt.koplpk(32).Length);
						break;
					default:
						if (num == 274)
						{
							stream.Write(wwbkbt.koplpk(69), 0, wwbkbt.koplpk(69).Length);
						}
						else if (num == 1145)
						{
							stream.Write(wwbkbt.koplpk(25), 0, wwbkbt.koplpk(25).Length);
						}
						else if (this.typeCode >= 263)
						{
							stream.Write(wwbkbt.koplpk(this.typeCode - 263), 0, wwbkbt.koplpk(this.typeCode - 263).Length);
						}
						break;
					}
					break;
				}
			}
			else if (num == 1253)
			{
				stream.Write(wwbkbt.koplpk(84), 0, wwbkbt.koplpk(84).Length);
			}
			else if (this.typeCode >= 263)
			{
				stream.Write(wwbkbt.koplpk(this.typeCode - 263), 0, wwbkbt.koplpk(this.typeCode - 263).Length);
			}
			// Two zeros follow, then the index and the length, each behind its own segment.
			stream.Write(wwbkbt.Segment02, 0, wwbkbt.Segment02.Length);
			stream.Write(wwbkbt.koplpk(0), 0, wwbkbt.koplpk(0).Length);
			stream.Write(wwbkbt.Segment03, 0, wwbkbt.Segment03.Length);
			stream.Write(wwbkbt.koplpk(0), 0, wwbkbt.koplpk(0).Length);
			stream.Write(wwbkbt.Segment05, 0, wwbkbt.Segment05.Length);
			stream.Write(wwbkbt.koplpk(this.index), 0, wwbkbt.koplpk(this.index).Length);
			stream.Write(wwbkbt.Segment14, 0, wwbkbt.Segment14.Length);
			stream.Write(wwbkbt.koplpk(this.length), 0, wwbkbt.koplpk(this.length).Length);
			int num2;
			// Segment21 is written only when closingEnabled is true.
			if (!this.closingEnabled)
			{
				num2 = 1;
			}
			else
			{
				num2 = 0;
			}
			if (num2 == 0)
			{
				stream.Write(wwbkbt.Segment21, 0, wwbkbt.Segment21.Length);
			}
			int num3;
			// Segment07 is written only when markerEnabled is true.
			if (this.markerEnabled)
			{
				num3 = 0;
			}
			else
			{
				num3 = 1;
			}
			if (num3 == 0)
			{
				stream.Write(wwbkbt.Segment07, 0, wwbkbt.Segment07.Length);
			}
			stream.Write(wwbkbt.Segment13, 0, wwbkbt.Segment13.Length);
			stream.Write(wwbkbt.koplpk(0), 0, wwbkbt.koplpk(0).Length);
			stream.Write(wwbkbt.Segment06, 0, wwbkbt.Segment06.Length);
			stream.Write(wwbkbt.koplpk(0), 0, wwbkbt.koplpk(0).Length);
			if (this.optionalIndex != -1)
			{
				stream.Write(wwbkbt.Segment12, 0, wwbkbt.Segment12.Length);
				stream.Write(wwbkbt.koplpk(this.optionalIndex), 0, wwbkbt.koplpk(this.optionalIndex).Length);
			}
			stream.Write(wwbjzr.tswxfp, 0, wwbjzr.tswxfp.Length);
			stream.Write(wwbkbt.Segment22, 0, wwbkbt.Segment22.Length);
			stream.Write(wwbkbt.Segment20, 0, wwbkbt.Segment20.Length);
			// objectId is the id assigned at construction, so a copy writes a different number
			// from its source.
			stream.Write(wwbkbt.koplpk(this.objectId), 0, wwbkbt.koplpk(this.objectId).Length);
			// Most type codes write a size. Code 274 instead writes the text through
			// tswxfq.uffmkk, placed between Segment15 and Segment16.
			if (this.typeCode != 274)
			{
				stream.Write(wwbkbt.Segment17, 0, wwbkbt.Segment17.Length);
				// Sizes below 10 get an extra zero written before the size.
				if (this.size < 10)
				{
					stream.Write(wwbkbt.koplpk(0), 0, wwbkbt.koplpk(0).Length);
				}
				stream.Write(wwbkbt.koplpk(this.size), 0, wwbkbt.koplpk(this.size).Length);
				stream.Write(wwbkbt.Segment18, 0, wwbkbt.Segment18.Length);
			}
			else
			{
				stream.Write(wwbkbt.Segment15, 0, wwbkbt.Segment15.Length);
				this.tswxfq.uffmkk(stream, this.text, false, false);
				stream.Write(wwbkbt.Segment16, 0, wwbkbt.Segment16.Length);
			}
			stream.Write(wwbjzr.tswxfm, 0, wwbjzr.tswxfm.Length);
			stream.Write(wwbjzr.tswxfp, 0, wwbjzr.tswxfp.Length);
			stream.Write(wwbkbt.Segment09, 0, wwbkbt.Segment09.Length);
			// Segment11 is left out only for type code 274.
			if (this.typeCode != 274)
			{
				stream.Write(wwbkbt.Segment11, 0, wwbkbt.Segment11.Length);
			}
			stream.Write(wwbkbt.Segment10, 0, wwbkbt.Segment10.Length);
			stream.Write(wwbjzr.tswxfm, 0, wwbjzr.tswxfm.Length);
			stream.Write(wwbkal.tswxln, 0, wwbkal.tswxln.Length);
			// The number written here comes from secondaryEntry.avel(), except for type code 274,
			// which takes it from primaryEntry.avel().
			if (this.typeCode != 274)
			{
				stream.Write(wwbkbt.koplpk(this.secondaryEntry.avel()), 0, wwbkbt.koplpk(this.secondaryEntry.avel()).Length);
			}
			else
			{
				stream.Write(wwbkbt.koplpk(this.primaryEntry.avel()), 0, wwbkbt.koplpk(this.primaryEntry.avel()).Length);
			}
			stream.Write(wwbjwy.avcj(wwbpcs.dulxbi(314010)), 0, wwbjwy.avcj(wwbpcs.dulxbi(314010)).Length);
			// This is a number that tswxfq.avgy().rknksu derives from secondaryEntry's oyyqul,
			// wrapped in a new wwbkai.
			byte[] entryBytes = wwbkbt.koplpk(this.tswxfq.avgy().rknksu(new wwbkai(this.tswxfq, this.avgq().oyyqul)));
			stream.Write(entryBytes, 0, entryBytes.Length);
			// Repeats the identifier and position block inside the main record.
			this.tidnpu(stream);
			stream.Write(wwbjzr.tswxfm, 0, wwbjzr.tswxfm.Length);
			// The record ends with a call that hands the stream back to tswxfq.
			this.tswxfq.uffmkk(stream);
		}

		/// <summary>
		/// Writes the short record. The flag bytes are added only when tswxfs is true. styleKind
		/// picks one of four byte arrays, with 3 and 8 sharing one, and any other value writes
		/// none. Then come the identifier and position block and twice secondaryEntry.ytfqez(), so
		/// 6 writes 12.
		/// </summary>
		public void tidnpv(Stream stream)
		{
			stream.Write(wwbjzz.tswxgk, 0, wwbjzz.tswxgk.Length);
			bool flag = this.tswxfs;
			int num;
			if (!flag)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			if (num == 0)
			{
				stream.Write(wwbjzz.tswxfs, 0, wwbjzz.tswxfs.Length);
			}
			switch (this.styleKind)
			{
			case 0:
				stream.Write(wwbkam.hlifzs, 0, wwbkam.hlifzs.Length);
				break;
			case 1:
				stream.Write(wwbkam.hlifzq, 0, wwbkam.hlifzq.Length);
				break;
			case 2:
				stream.Write(wwbkam.hlifzt, 0, wwbkam.hlifzt.Length);
				break;
			case 3:
			case 8:
				stream.Write(wwbkam.hlifzr, 0, wwbkam.hlifzr.Length);
				break;
			}
			this.tidnpu(stream);
			stream.Write(wwbkak.hlifyw, 0, wwbkak.hlifyw.Length);
			stream.Write(wwbkbt.koplpk(this.secondaryEntry.ytfqez() * 2), 0, wwbkbt.koplpk(this.secondaryEntry.ytfqez() * 2).Length);
			// With a positive extent, Segment19 and position are written once more. tidnpu(stream)
			// has already ended with that same pair, so the pair appears twice.
			if (this.extent > 0)
			{
				stream.Write(wwbkbt.Segment19, 0, wwbkbt.Segment19.Length);
				stream.Write(wwbkbt.koplpk(this.position), 0, wwbkbt.koplpk(this.position).Length);
			}
		}

		/// <summary>
		/// Writes identifier, position and secondaryPosition, each behind its own segment, and then
		/// Segment19 with position a second time. Both record writers call it, so changing it
		/// changes both outputs.
		/// </summary>
		public void tidnpu(Stream stream)
		{
			stream.Write(wwbkbt.Segment04, 0, wwbkbt.Segment04.Length);
			stream.Write(wwbkbt.koplpk(this.identifier), 0, wwbkbt.koplpk(this.identifier).Length);
			stream.Write(wwbkam.hlifzv, 0, wwbkam.hlifzv.Length);
			stream.Write(wwbkbt.koplpk(this.position), 0, wwbkbt.koplpk(this.position).Length);
			stream.Write(wwbkam.hlifzw, 0, wwbkam.hlifzw.Length);
			stream.Write(wwbkbt.koplpk(this.secondaryPosition), 0, wwbkbt.koplpk(this.secondaryPosition).Length);
			stream.Write(wwbkbt.Segment19, 0, wwbkbt.Segment19.Length);
			stream.Write(wwbkbt.koplpk(this.position), 0, wwbkbt.koplpk(this.position).Length);
		}

		public int avgk()
		{
			return this.styleKind;
		}

		public string avgl()
		{
			return this.text;
		}

		/// <summary>
		/// Returns identifier; tidnpt() reads this from the previous element to compute the offset.
		/// </summary>
		public int tidnpu()
		{
			return this.identifier;
		}

		public wwbkak avgm()
		{
			return this.primaryEntry;
		}

		public wwbkak avgq()
		{
			return this.secondaryEntry;
		}

		/// <summary>
		/// Returns position; tidnpt() of the next element reads it as its base offset.
		/// </summary>
		public int tidnpv()
		{
			return this.position;
		}

		public int tidnpw()
		{
			return this.index;
		}

		public int tidnpx()
		{
			return this.size;
		}

		public int tidnpy()
		{
			return this.level;
		}

		/// <summary>
		/// Returns the element linked by tidnpt(wwbkbt), or null when none is set.
		/// </summary>
		public wwbkbt avgn()
		{
			return this.previous;
		}

		public int tidnpz()
		{
			return this.spacing;
		}

		public int tidnqa()
		{
			return this.length;
		}

		public int tidnqb()
		{
			return this.typeCode;
		}

		public wwbkbr avgo()
		{
			return this.attachment;
		}

		public int tidnqc()
		{
			return this.secondaryPosition;
		}

		public int tidnqd()
		{
			return this.extent;
		}

		public bool avgp()
		{
			return this.markerEnabled;
		}

		public bool avgr()
		{
			return this.closingEnabled;
		}

		/// <summary>
		/// The overloads are told apart only by parameter type, and the names say nothing of the
		/// target field. tidnpt(int) sets styleKind, tidnpu(int) sets identifier, and tidnpv(int)
		/// sets position.
		/// </summary>
		public void tidnpt(int value)
		{
			this.styleKind = value;
		}

		public void tidnpt(string value)
		{
			this.text = value;
		}

		public void tidnpt(wwbjwv value)
		{
			this.source = value;
		}

		/// <summary>
		/// Wraps the value in a new wwbkak bound to tswxfq. It replaces primaryEntry just as
		/// tidnpt(wwbkak) does, and whichever setter runs last wins.
		/// </summary>
		public void tidnpt(wwbjxb value)
		{
			this.primaryEntry = new wwbkak(this.tswxfq, value);
		}

		public void tidnpu(int value)
		{
			this.identifier = value;
		}

		public void tidnpt(wwbkak value)
		{
			this.primaryEntry = value;
		}

		public void tidnpu(wwbkak value)
		{
			this.secondaryEntry = value;
		}

		public void tidnpv(int value)
		{
			this.position = value;
		}

		/// <summary>
		/// tidnpt(bool) sets markerEnabled and tidnpu(bool) sets closingEnabled; mixing them up
		/// swaps which of Segment07 and Segment21 is written.
		/// </summary>
		public void tidnpt(bool value)
		{
			this.markerEnabled = value;
		}

		public void tidnpw(int value)
		{
			this.index = value;
		}

		public void tidnpx(int value)
		{
			this.size = value;
		}

		public void tidnpy(int value)
		{
			this.level = value;
		}

		/// <summary>
		/// Links the earlier element that tidnpt() offsets from. Set it before calling tidnpt(), or
		/// the position stays unchanged.
		/// </summary>
		public void tidnpt(wwbkbt value)
		{
			this.previous = value;
		}

		public void tidnpz(int value)
		{
			this.spacing = value;
		}

		public void tidnqa(int value)
		{
			this.length = value;
		}

		public void tidnqb(int value)
		{
			this.typeCode = value;
		}

		public void tidnpt(wwbkbr value)
		{
			this.attachment = value;
		}

		public void tidnqc(int value)
		{
			this.secondaryPosition = value;
		}

		public void tidnqd(int value)
		{
			this.extent = value;
		}

		public void tidnpu(bool value)
		{
			this.closingEnabled = value;
		}

		/// <summary>
		/// Runs once per type, before any instance or static member is used. It turns each numbered
		/// entry into a byte array with wwbjwy.avcj, and every instance then writes these shared
		/// arrays. Segment11 and Segment15 are built from the same argument, and so are Segment10
		/// and Segment16.
		/// </summary>
		static wwbkbt()
		{
			wwbkbt.Segment01 = wwbjwy.avcj(wwbpcs.dulxbi(314006));
			wwbkbt.Segment02 = wwbjwy.avcj(wwbpcs.dulxbi(314364));
			wwbkbt.Segment03 = wwbjwy.avcj(wwbpcs.dulxbi(314280));
			wwbkbt.Segment04 = wwbjwy.avcj(wwbpcs.dulxbi(314192));
			wwbkbt.Segment05 = wwbjwy.avcj(wwbpcs.dulxbi(314191));
			wwbkbt.Segment06 = wwbjwy.avcj(wwbpcs.dulxbi(314359));
			wwbkbt.Segment07 = wwbjwy.avcj(wwbpcs.dulxbi(314344));
			wwbkbt.Segment08 = wwbjwy.avcj(wwbpcs.dulxbi(314140));
			wwbkbt.Segment09 = wwbjwy.avcj(wwbpcs.dulxbi(314178));
			wwbkbt.Segment10 = wwbjwy.avcj(wwbpcs.dulxbi(314120));
			wwbkbt.Segment11 = wwbjwy.avcj(wwbpcs.dulxbi(314125));
			wwbkbt.Segment12 = wwbjwy.avcj(wwbpcs.dulxbi(314219));
			wwbkbt.Segment13 = wwbjwy.avcj(wwbpcs.dulxbi(314314));
			wwbkbt.Segment14 = wwbjwy.avcj(wwbpcs.dulxbi(314156));
			wwbkbt.Segment15 = wwbjwy.avcj(wwbpcs.dulxbi(314125));
			wwbkbt.Segment16 = wwbjwy.avcj(wwbpcs.dulxbi(314120));
			wwbkbt.Segment17 = wwbjwy.avcj(wwbpcs.dulxbi(314323));
			wwbkbt.Segment18 = wwbjwy.avcj(wwbpcs.dulxbi(314233));
			wwbkbt.Segment19 = wwbjwy.avcj(wwbpcs.dulxbi(314348));
			wwbkbt.Segment20 = wwbjwy.avcj(wwbpcs.dulxbi(314146));
			wwbkbt.Segment21 = wwbjwy.avcj(wwbpcs.dulxbi(314274));
			wwbkbt.Segment22 = wwbjwy.avcj(wwbpcs.dulxbi(314334));
			wwbkbt.Segment23 = wwbjwy.avcj(wwbpcs.dulxbi(314122));
			wwbkbt.Segment24 = wwbjwy.avcj(wwbpcs.dulxbi(314234));
		}

		private static readonly byte[] Segment01;

		private static readonly byte[] Segment02;

		private static readonly byte[] Segment03;

		private static readonly byte[] Segment04;

		private static readonly byte[] Segment05;

		private static readonly byte[] Segment06;

		private static readonly byte[] Segment07;

		private static readonly byte[] Segment08;

		private static readonly byte[] Segment09;

		private static readonly byte[] Segment10;

		private static readonly byte[] Segment11;

		private static readonly byte[] Segment12;

		private static readonly byte[] Segment13;

		private static readonly byte[] Segment14;

		private static readonly byte[] Segment15;

		private static readonly byte[] Segment16;

		private static readonly byte[] Segment17;

		private static readonly byte[] Segment18;

		private static readonly byte[] Segment19;

		private static readonly byte[] Segment20;

		private static readonly byte[] Segment21;

		private static readonly byte[] Segment22;

		private static readonly byte[] Segment23;

		private static readonly byte[] Segment24;

		private int styleKind;

		private string text;

		private wwbjwv source;

		private int identifier;

		private wwbkak primaryEntry;

		private wwbkak secondaryEntry;

		private bool markerEnabled;

		private bool closingEnabled;

		/// <summary>
		/// Written by tidnpu(stream), and again in the short record when extent is positive.
		/// tidnpt() can shift it.
		/// </summary>
		private int position;

		private readonly int optionalIndex;

		private int size;

		private wwbkbt previous;

		private int spacing;

		private int length;

		private wwbkbr attachment;

		private int secondaryPosition;

		private int extent;

		/// <summary>
		/// Fixed when the object is built; the full record writes it after Segment20.
		/// </summary>
		private readonly int objectId;

		private int level;

		private int index;

		/// <summary>
		/// Selects the numbers written after Segment23 and Segment24. The value 274 also switches
		/// the record from the size form to the text form.
		/// </summary>
		private int typeCode;

		public const int tswxmr = 2;

		public const int tswxms = 1;

		public const int tswxmt = 0;

		public const int tswxmu = 1000;

		public const int tswxmv = 1022;

		public const int tswxmw = 1000;

		public const int tswxmx = 1023;

		public const int tswxmy = 1006;

		public const int tswxmz = 3;

		public const int tswxna = 5;

		public const int tswxnb = 1004;

		public const int tswxnc = 1002;

		public const int tswxnd = 1255;

		public const int tswxne = 1;

		public const int tswxnf = 1005;

		public const int tswxng = 1007;

		public const int tswxnh = -1;

		public const int tswxni = 2;

		public const int tswxnj = 4;

		public const int tswxnk = 1003;

		public const int tswxnl = 1001;
	}
}
