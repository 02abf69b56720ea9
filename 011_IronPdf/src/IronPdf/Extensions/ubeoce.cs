/*
 * Holds the numbers, text and references of one element and writes them to a stream as a fixed run
 * of static byte segments, with values encoded by etkiyc placed between them. xbadkm is the full
 * writer: it emits two code-dependent values, zeros, index and position, optional flag segments,
 * an id, then either hexValue or text depending on whether code is 274, and ends with the block
 * written by icadle(Stream). icadlf(Stream) writes a shorter form chosen by kind that also reuses
 * icadle(Stream). The parameterless icadld adds the parent's offset and extent to this offset, so
 * a writer sees the shifted offset only if that call comes first.
 */
using System.IO;
using System.Xml.Schema;
namespace IronPdf.Extensions
{
	internal class ubeoce : ubeoac, ubeoaa, ubenzz, ubenyc
	{
		/// <summary>
		/// Copy constructor sharing the other element's qkwacx; index, hexValue, parent, both flags
		/// and source are not copied and keep their default values.
		/// </summary>
		public ubeoce(ubeoce other) : base(other.qkwacx)
		{
			// fixedIndex is readonly, so -1 set here is fixed for the object's life, and xbadkm
			// writes the Segment12 block only when it differs from -1.
			this.fixedIndex = -1;
			this.kind = other.kind;
			this.text = other.text;
			this.mode = other.mode;
			this.size = other.size;
			this.offset = other.offset;
			this.sourceReference = other.sourceReference;
			this.qkwacy = other.qkwacy;
			this.qkwacz = other.qkwacz;
			this.targetReference = other.targetReference;
			this.number = other.number;
			this.settings = other.settings;
			// The id is taken fresh from qkwacx.ynn() instead of being copied, so a copy gets its
			// own id.
			this.id = this.qkwacx.ynn();
			this.position = other.position;
			this.extent = other.extent;
			this.count = other.count;
			this.code = other.code;
		}
		/// <summary>
		/// Writes the size block only when size is positive; a size of zero or less writes nothing.
		/// </summary>
		protected void icadld(Stream stream)
		{
			if (this.size > 0)
			{
				stream.Write(ubeocc.qkwajk, 0, ubeocc.qkwajk.Length);
				byte[] array = this.etkiyc(this.size);
				stream.Write(array, 0, array.Length);
			}
		}
		/// <summary>
		/// Shifts offset by the parent's offset plus extent, for example 10 + 40 + 5 gives 55. The
		/// add is cumulative, so calling it twice shifts twice. With no parent the offset is
		/// unchanged.
		/// </summary>
		protected internal void icadld()
		{
			if (!(this.parent == null))
			{
				this.offset += this.parent.icadlf() + this.parent.icadle();
			}
		}
		public int ymv()
		{
			return this.kind;
		}
		public string ymw()
		{
			return this.text;
		}
		public int icadle()
		{
			return this.extent;
		}
		public ubeoav ymx()
		{
			return this.sourceReference;
		}
		public ubeoav ynb()
		{
			return this.targetReference;
		}
		public int icadlf()
		{
			return this.offset;
		}
		public int icadlg()
		{
			return this.index;
		}
		public int icadlh()
		{
			return this.hexValue;
		}
		public int icadli()
		{
			return this.size;
		}
		public ubeoce ymy()
		{
			return this.parent;
		}
		public int icadlj()
		{
			return this.number;
		}
		public int icadlk()
		{
			return this.position;
		}
		public int icadll()
		{
			return this.code;
		}
		public ubeocc ymz()
		{
			return this.settings;
		}
		public int icadlm()
		{
			return this.count;
		}
		public int icadln()
		{
			return this.mode;
		}
		public bool yna()
		{
			return this.primaryFlag;
		}
		public bool ync()
		{
			return this.secondaryFlag;
		}
		public void icadld(int value)
		{
			this.kind = value;
		}
		public void icadld(string value)
		{
			this.text = value;
		}
		public void icadld(ubenxg value)
		{
			this.source = value;
		}
		/// <summary>
		/// Builds a new ubeoav from qkwacx and the value, replacing any earlier source reference,
		/// unlike the ubeoav overload below, which stores the reference it is given.
		/// </summary>
		public void icadld(ubenxm value)
		{
			this.sourceReference = new ubeoav(this.qkwacx, value);
		}
		public void icadle(int value)
		{
			this.extent = value;
		}
		public void icadld(ubeoav value)
		{
			this.sourceReference = value;
		}
		public void icadle(ubeoav value)
		{
			this.targetReference = value;
		}
		public void icadlf(int value)
		{
			this.offset = value;
		}
		public void icadld(bool value)
		{
			this.primaryFlag = value;
		}
		public void icadlg(int value)
		{
			this.index = value;
		}
		public void icadlh(int value)
		{
			this.hexValue = value;
		}
		public void icadli(int value)
		{
			this.size = value;
		}
		public void icadld(ubeoce value)
		{
			this.parent = value;
		}
		public void icadlj(int value)
		{
			this.number = value;
		}
		public void icadlk(int value)
		{
			this.position = value;
		}
		public void icadll(int value)
		{
			this.code = value;
		}
		public void icadld(ubeocc value)
		{
			this.settings = value;
		}
		public void icadlm(int value)
		{
			this.count = value;
		}
		public void icadln(int value)
		{
			this.mode = value;
		}
		public void icadle(bool value)
		{
			this.secondaryFlag = value;
		}
		/// <summary>
		/// Left empty, so this type writes nothing through this override.
		/// </summary>
		public override void xddftu(Stream stream)
		{
		}
		/// <summary>
		/// Writes the full form. It reads targetReference even when code is 274, so targetReference
		/// must be set for every code, and sourceReference must also be set when code is 274.
		/// </summary>
		public void xbadkm(Stream vrt)
		{
			vrt.Write(ubeoac.qkwacw, 0, ubeoac.qkwacw.Length);
			vrt.Write(ubeoce.Segment01, 0, ubeoce.Segment01.Length);
			vrt.Write(ubeoce.Segment23, 0, ubeoce.Segment23.Length);
			// Maps code to the value written. Codes 1 to 5 and several codes from 264 up have
			// fixed values. Any other code of 264 or more writes code minus 264, so 300 writes
			// etkiyc(36). Codes below 264 not listed, such as 0 or 6, write nothing here. The
			// fixed cases do not all follow the subtraction: 267 writes 6, not 3.
			switch (this.code)
			{
			case 1:
			{
				byte[] bytes = this.etkiyc(0);
				vrt.Write(bytes, 0, bytes.Length);
				break;
			}
			case 2:
			{
				byte[] bytes = this.etkiyc(6);
				vrt.Write(bytes, 0, bytes.Length);
				break;
			}
			case 3:
			{
				byte[] bytes = this.etkiyc(3);
				vrt.Write(bytes, 0, bytes.Length);
				break;
			}
			case 4:
			{
				byte[] bytes = this.etkiyc(1);
				vrt.Write(bytes, 0, bytes.Length);
				break;
			}
			case 5:
			{
				byte[] bytes = this.etkiyc(2);
				vrt.Write(bytes, 0, bytes.Length);
				break;
			}
			case 264:
			{
				byte[] bytes = this.etkiyc(0);
				vrt.Write(bytes, 0, bytes.Length);
				break;
			}
			case 265:
			{
				byte[] bytes = this.etkiyc(1);
				vrt.Write(bytes, 0, bytes.Length);
				break;
			}
			case 266:
			{
				byte[] bytes = this.etkiyc(2);
				vrt.Write(bytes, 0, bytes.Length);
				break;
			}
			case 267:
			{
				byte[] bytes = this.etkiyc(6);
				vrt.Write(bytes, 0, bytes.Length);
				break;
			}
			case 268:
			{
				byte[] bytes = this.etkiyc(3);
				vrt.Write(bytes, 0, bytes.Length);
				break;
			}
			case 270:
			{
				byte[] bytes = this.etkiyc(28);
				vrt.Write(bytes, 0, bytes.Length);
				break;
			}
			case 271:
			{
				byte[] bytes = this.etkiyc(34);
				vrt.Write(bytes, 0, bytes.Length);
				break;
			}
			case 272:
			{
				byte[] bytes = this.etkiyc(35);
				vrt.Write(bytes, 0, bytes.Length);
				break;
			}
			case 274:
			{
				byte[] bytes = this.etkiyc(71);
				vrt.Write(bytes, 0, bytes.Length);
				break;
			}
			case 1325:
			{
				byte[] bytes = this.etkiyc(85);
				vrt.Write(bytes, 0, bytes.Length);
				break;
			}
			case 1482:
			{
				byte[] bytes = this.etkiyc(27);
				vrt.Write(bytes, 0, bytes.Length);
				break;
			}
			default:
				if (this.code >= 264)
				{
					byte[] bytes = this.etkiyc(this.code - 264);
					vrt.Write(bytes, 0, bytes.Length);
				}
				break;
			}
			vrt.Write(ubeoce.Segment24, 0, ubeoce.Segment24.Length);
			// Repeats the same mapping, so the code-dependent value appears twice, once after
			// Segment23 and once after Segment24. Any change to one switch has to be made to the
			// other.
			switch (this.code)
			{
			case 1:
			{
				byte[] bytes = this.etkiyc(0);
				vrt.Write(bytes, 0, bytes.Length);
				break;
			}
			case 2:
			{
				byte[] bytes = this.etkiyc(6);
				vrt.Write(bytes, 0, bytes.Length);
				break;
			}
			case 3:
			{
				byte[] bytes = this.etkiyc(3);
				vrt.Write(bytes, 0, bytes.Length);
				break;
			}
			case 4:
			{
				byte[] bytes = this.etkiyc(1);
				vrt.Write(bytes, 0, bytes.Length);
				break;
			}
			case 5:
			{
				byte[] bytes = this.etkiyc(2);
				vrt.Write(bytes, 0, bytes.Length);
				break;
			}
			case 264:
			{
				byte[] bytes = this.etkiyc(0);
				vrt.Write(bytes, 0, bytes.Length);
				break;
			}
			case 265:
			{
				byte[] bytes = this.etkiyc(1);
				vrt.Write(bytes, 0, bytes.Length);
				break;
			}
			case 266:
			{
				byte[] bytes = this.etkiyc(2);
				vrt.Write(bytes, 0, bytes.Length);
				break;
			}
			case 267:
			{
				byte[] bytes = this.etkiyc(6);
				vrt.Write(bytes, 0, bytes.Length);
				break;
			}
			case 268:
			{
				byte[] bytes = this.etkiyc(3);
				vrt.Write(bytes, 0, bytes.Length);
				break;
			}
			case 270:
			{
				byte[] bytes = this.etkiyc(28);
				vrt.Write(bytes, 0, bytes.Length);
				break;
			}
			case 271:
			{
				byte[] bytes = this.etkiyc(34);
				vrt.Write(bytes, 0, bytes.Length);
				break;
			}
			case 272:
			{
				byte[] bytes = this.etkiyc(35);
				vrt.Write(bytes, 0, bytes.Length);
				break;
			}
			case 274:
			{
				byte[] bytes = this.etkiyc(71);
				vrt.Write(bytes, 0, bytes.Length);
				break;
			}
			case 1325:
			{
				byte[] bytes = this.etkiyc(85);
				vrt.Write(bytes, 0, bytes.Length);
				break;
			}
			case 1482:
			{
				byte[] bytes = this.etkiyc(27);
				vrt.Write(bytes, 0, bytes.Length);
				break;
			}
			default:
				if (this.code >= 264)
				{
					byte[] bytes = this.etkiyc(this.code - 264);
					vrt.Write(bytes, 0, bytes.Length);
				}
				break;
			}
			vrt.Write(ubeoce.Segment02, 0, ubeoce.Segment02.Length);
			byte[] firstZero = this.etkiyc(0);
			vrt.Write(firstZero, 0, firstZero.Length);
			vrt.Write(ubeoce.Segment03, 0, ubeoce.Segment03.Length);
			byte[] secondZero = this.etkiyc(0);
			vrt.Write(secondZero, 0, secondZero.Length);
			vrt.Write(ubeoce.Segment05, 0, ubeoce.Segment05.Length);
			byte[] indexBytes = this.etkiyc(this.index);
			vrt.Write(indexBytes, 0, indexBytes.Length);
			vrt.Write(ubeoce.Segment14, 0, ubeoce.Segment14.Length);
			byte[] positionBytes = this.etkiyc(this.position);
			vrt.Write(positionBytes, 0, positionBytes.Length);
			// Each flag adds its own segment independently, with the secondary flag's segment
			// written before the primary one's when both are set.
			if (this.secondaryFlag)
			{
				vrt.Write(ubeoce.Segment21, 0, ubeoce.Segment21.Length);
			}
			if (this.primaryFlag)
			{
				vrt.Write(ubeoce.Segment07, 0, ubeoce.Segment07.Length);
			}
			vrt.Write(ubeoce.Segment13, 0, ubeoce.Segment13.Length);
			byte[] thirdZero = this.etkiyc(0);
			vrt.Write(thirdZero, 0, thirdZero.Length);
			vrt.Write(ubeoce.Segment06, 0, ubeoce.Segment06.Length);
			byte[] fourthZero = this.etkiyc(0);
			vrt.Write(fourthZero, 0, fourthZero.Length);
			if (this.fixedIndex != -1)
			{
				vrt.Write(ubeoce.Segment12, 0, ubeoce.Segment12.Length);
				byte[] fixedIndexBytes = this.etkiyc(this.fixedIndex);
				vrt.Write(fixedIndexBytes, 0, fixedIndexBytes.Length);
			}
			vrt.Write(ubeoac.qkwacw, 0, ubeoac.qkwacw.Length);
			vrt.Write(ubeoce.Segment22, 0, ubeoce.Segment22.Length);
			vrt.Write(ubeoce.Segment20, 0, ubeoce.Segment20.Length);
			byte[] idBytes = this.etkiyc(this.id);
			vrt.Write(idBytes, 0, idBytes.Length);
			// Code 274 takes the text branch, wrapping text between Segment15 and Segment16
			// through qkwacx.rhmwkb. Every other code writes hexValue between Segment17 and
			// Segment18.
			if (this.code != 274)
			{
				vrt.Write(ubeoce.Segment17, 0, ubeoce.Segment17.Length);
				// Values below 16 are preceded by the etkiyc(0) bytes, so 10 is written as
				// etkiyc(0) followed by etkiyc(10), while 16 is written alone.
				if (this.hexValue < 16)
				{
					byte[] paddingBytes = this.etkiyc(0);
					vrt.Write(paddingBytes, 0, paddingBytes.Length);
				}
				byte[] hexBytes = this.etkiyc(this.hexValue);
				vrt.Write(hexBytes, 0, hexBytes.Length);
				vrt.Write(ubeoce.Segment18, 0, ubeoce.Segment18.Length);
			}
			else
			{
				vrt.Write(ubeoce.Segment15, 0, ubeoce.Segment15.Length);
				this.qkwacx.rhmwkb(vrt, this.text, false, false);
				vrt.Write(ubeoce.Segment16, 0, ubeoce.Segment16.Length);
			}
			vrt.Write(ubeoac.qkwact, 0, ubeoac.qkwact.Length);
			vrt.Write(ubeoac.qkwacw, 0, ubeoac.qkwacw.Length);
			vrt.Write(ubeoce.Segment09, 0, ubeoce.Segment09.Length);
			// Segment11 is written only when code is not 274, between Segment09 and Segment10.
			if (this.code != 274)
			{
				vrt.Write(ubeoce.Segment11, 0, ubeoce.Segment11.Length);
			}
			vrt.Write(ubeoce.Segment10, 0, ubeoce.Segment10.Length);
			vrt.Write(ubeoac.qkwact, 0, ubeoac.qkwact.Length);
			vrt.Write(ubeoaw.qkwaiu, 0, ubeoaw.qkwaiu.Length);
			// The reference written here follows the same split as the branch above: target for
			// every code except 274, source for 274.
			if (this.code != 274)
			{
				byte[] targetBytes = this.etkiyc(this.targetReference.hnymui());
				vrt.Write(targetBytes, 0, targetBytes.Length);
			}
			else
			{
				byte[] sourceBytes = this.etkiyc(this.sourceReference.hnymui());
				vrt.Write(sourceBytes, 0, sourceBytes.Length);
			}
			byte[] separatorBytes = ubenxj.yiu("");
			vrt.Write(separatorBytes, 0, separatorBytes.Length);
			// Converts the target reference's ugqgid into a ubeoat, passes it to
			// qkwacx.ynj().osbuap and writes the number it returns. This runs for every code.
			byte[] referenceBytes = this.etkiyc(this.qkwacx.ynj().osbuap(new ubeoat(this.qkwacx, this.ynb().ugqgid)));
			vrt.Write(referenceBytes, 0, referenceBytes.Length);
			// The shared extent, offset and count block goes last before the closing segment and
			// the final qkwacx.rhmwkb(vrt) call.
			this.icadle(vrt);
			vrt.Write(ubeoac.qkwact, 0, ubeoac.qkwact.Length);
			this.qkwacx.rhmwkb(vrt);
		}
		/// <summary>
		/// Writes extent, offset and count, each after its own segment, then offset a second time
		/// after Segment19. Any offset shift from the parameterless icadld has to happen before
		/// this call to appear in both places.
		/// </summary>
		public void icadle(Stream stream)
		{
			stream.Write(ubeoce.Segment04, 0, ubeoce.Segment04.Length);
			byte[] extentBytes = this.etkiyc(this.extent);
			stream.Write(extentBytes, 0, extentBytes.Length);
			stream.Write(ubeoax.ckclke, 0, ubeoax.ckclke.Length);
			byte[] offsetBytes = this.etkiyc(this.offset);
			stream.Write(offsetBytes, 0, offsetBytes.Length);
			stream.Write(ubeoax.ckclkf, 0, ubeoax.ckclkf.Length);
			byte[] countBytes = this.etkiyc(this.count);
			stream.Write(countBytes, 0, countBytes.Length);
			stream.Write(ubeoce.Segment19, 0, ubeoce.Segment19.Length);
			byte[] endOffsetBytes = this.etkiyc(this.offset);
			stream.Write(endOffsetBytes, 0, endOffsetBytes.Length);
		}
		/// <summary>
		/// Writes the short form. The optional qkwacz segment comes first, then one segment chosen
		/// by kind: 3 and 8 share a segment, and any kind other than 0, 1, 2, 3 or 8 writes none.
		/// </summary>
		public void icadlf(Stream stream)
		{
			stream.Write(ubeoak.qkwadr, 0, ubeoak.qkwadr.Length);
			if (this.qkwacz)
			{
				stream.Write(ubeoak.qkwacz, 0, ubeoak.qkwacz.Length);
			}
			switch (this.kind)
			{
			case 0:
				stream.Write(ubeoax.ckclkb, 0, ubeoax.ckclkb.Length);
				break;
			case 1:
				stream.Write(ubeoax.ckcljz, 0, ubeoax.ckcljz.Length);
				break;
			case 2:
				stream.Write(ubeoax.ckclkc, 0, ubeoax.ckclkc.Length);
				break;
			case 3:
			case 8:
				stream.Write(ubeoax.ckclka, 0, ubeoax.ckclka.Length);
				break;
			}
			this.icadle(stream);
			stream.Write(ubeoav.ckcljf, 0, ubeoav.ckcljf.Length);
			// Writes twice the target reference's hnymuj value, so 5 is written as 10. A null
			// targetReference throws a NullReferenceException here.
			byte[] widthBytes = this.etkiyc(this.targetReference.hnymuj() * 2);
			stream.Write(widthBytes, 0, widthBytes.Length);
			// A positive mode appends Segment19 and offset again. Zero or negative mode ends the
			// output after the width.
			if (this.mode > 0)
			{
				stream.Write(ubeoce.Segment19, 0, ubeoce.Segment19.Length);
				byte[] offsetBytes = this.etkiyc(this.offset);
				stream.Write(offsetBytes, 0, offsetBytes.Length);
			}
		}
		/// <summary>
		/// Builds every segment once, before the type is first used, so all writers share the same
		/// arrays.
		/// </summary>
		static ubeoce()
		{
			ubeoce.Segment01 = ubenxj.yiu("");
			ubeoce.Segment02 = ubenxj.yiu("");
			ubeoce.Segment03 = ubenxj.yiu("");
			ubeoce.Segment04 = ubenxj.yiu("");
			ubeoce.Segment05 = ubenxj.yiu("");
			ubeoce.Segment06 = ubenxj.yiu("");
			ubeoce.Segment07 = ubenxj.yiu("");
			ubeoce.Segment08 = ubenxj.yiu("");
			ubeoce.Segment09 = ubenxj.yiu("");
			ubeoce.Segment10 = ubenxj.yiu("");
			ubeoce.Segment11 = ubenxj.yiu("");
			ubeoce.Segment12 = ubenxj.yiu("");
			ubeoce.Segment13 = ubenxj.yiu("");
			ubeoce.Segment14 = ubenxj.yiu("");
			ubeoce.Segment15 = ubenxj.yiu("");
			ubeoce.Segment16 = ubenxj.yiu("");
			ubeoce.Segment17 = ubenxj.yiu("");
			ubeoce.Segment18 = ubenxj.yiu("");
			ubeoce.Segment19 = ubenxj.yiu("");
			ubeoce.Segment20 = ubenxj.yiu("");
			ubeoce.Segment21 = ubenxj.yiu("");
			ubeoce.Segment22 = ubenxj.yiu("");
			ubeoce.Segment23 = ubenxj.yiu("");
			ubeoce.Segment24 = ubenxj.yiu("");
		}
		public const int qkwajy = 2;
		public const int qkwajz = 1;
		public const int qkwaka = 0;
		public const int qkwakb = 1000;
		public const int qkwakc = 1022;
		public const int qkwakd = 1000;
		public const int qkwake = 1023;
		public const int qkwakf = 1006;
		public const int qkwakg = 3;
		public const int qkwakh = 5;
		public const int qkwaki = 1004;
		public const int qkwakj = 1002;
		public const int qkwakk = 1255;
		public const int qkwakl = 1;
		public const int qkwakm = 1005;
		public const int qkwakn = 1007;
		public const int qkwako = -1;
		public const int qkwakp = 2;
		public const int qkwakq = 4;
		public const int qkwakr = 1003;
		public const int qkwaks = 1001;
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
		private int kind;
		private string text;
		private ubenxg source;
		private int extent;
		private ubeoav sourceReference;
		private ubeoav targetReference;
		private bool primaryFlag;
		private bool secondaryFlag;
		private int offset;
		/// <summary>
		/// Stays -1 for any object built through the copy constructor.
		/// </summary>
		private readonly int fixedIndex;
		private int hexValue;
		private ubeoce parent;
		private int number;
		private int position;
		private ubeocc settings;
		private int count;
		private int mode;
		/// <summary>
		/// Set once in the constructor from qkwacx and written by xbadkm after Segment20.
		/// </summary>
		private readonly int id;
		private int size;
		private int index;
		/// <summary>
		/// Selects the branches in xbadkm, where 274 switches between the text and hexValue paths
		/// and between the source and target references.
		/// </summary>
		private int code;
	}
}
