/*
 * Writes one field structure to a stream, with subclasses supplying the variable parts. ykajhq
 * fixes the order: fieldWriter.ykajht, the header, njcpsy, the tkcdxw instruction, the instruction
 * end, a nested block holding tkcdxx, the closing bytes, then fieldWriter.ykajhu. The header and
 * nested start each write ryutft, and the instruction end and nested end each follow with ryutfq,
 * so reordering these calls breaks that pairing; WriteEnd adds one last ryutfq. The switch flags
 * decide which optional byte runs join the header and instruction end. fieldWriter shares the
 * owner ryutgc and the current format, and is kept in step whenever either changes.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal abstract partial class esytkv : esytfn, esytig, esytgj
	{
		public const double ryutfh = 20.0;

		private static readonly byte[] separatorSwitchBytes;

		private static readonly byte[] headerBytes;

		private static readonly byte[] firstSwitchBytes;

		private static readonly byte[] secondSwitchBytes;

		private static readonly byte[] extraBytes;

		private static readonly byte[] thirdSwitchBytes;

		private static readonly byte[] fourthSwitchBytes;

		private static readonly byte[] nestedHeaderBytes;

		public static readonly byte[] ryutfq;

		public static readonly byte[] ryutfr;

		public static readonly byte[] ryutfs;

		public static readonly byte[] ryutft;

		private bool separatorSwitch;

		private bool firstSwitch;

		private bool secondSwitch;

		private bool thirdSwitch;

		private bool fourthSwitch;

		/// <summary>
		/// Built from ryutgc and the format, and rebuilt by the xsxlhu setter, so it never keeps an
		/// earlier format after a new one is assigned.
		/// </summary>
		private esytjc fieldWriter;

		private bool fifthOption;

		private bool sixthOption;

		protected esytlb ryutgc;

		public override esytft xsxlhu
		{
			set
			{
				base.xsxlhu = value;
				// Uses the current ryutgc, so calling wlwrct first leaves the new writer with the
				// right owner.
				fieldWriter = new esytjc(ryutgc, value);
			}
		}

		protected esytkv(esytlb owner)
			: this(owner, new esytft())
		{
		}

		/// <summary>
		/// Subclasses often pass a null owner, so wlwrct must set ryutgc before a subclass that
		/// writes through it is serialized.
		/// </summary>
		protected esytkv(esytlb owner, esytft format)
			: base(string.Empty, format)
		{
			ryutgc = owner;
			fieldWriter = new esytjc(ryutgc, format);
		}

		protected abstract void tkcdxw(Stream stream);

		protected abstract void tkcdxx(Stream stream);

		/// <summary>
		/// Writes ryutft and headerBytes, then the bytes for each set switch in a fixed order; with
		/// every switch false only the first two runs are written.
		/// </summary>
		private void WriteHeader(Stream stream)
		{
			stream.Write(ryutft, 0, ryutft.Length);
			stream.Write(headerBytes, 0, headerBytes.Length);
			if (firstSwitch)
			{
				stream.Write(firstSwitchBytes, 0, firstSwitchBytes.Length);
			}
			if (secondSwitch)
			{
				stream.Write(secondSwitchBytes, 0, secondSwitchBytes.Length);
			}
			if (thirdSwitch)
			{
				stream.Write(thirdSwitchBytes, 0, thirdSwitchBytes.Length);
			}
			if (fourthSwitch)
			{
				stream.Write(fourthSwitchBytes, 0, fourthSwitchBytes.Length);
			}
		}

		private void WriteEnd(Stream stream)
		{
			stream.Write(ryutfq, 0, ryutfq.Length);
		}

		/// <summary>
		/// Closes the part opened by WriteHeader; if separatorSwitch is set, ryutfs and
		/// separatorSwitchBytes come before the closing ryutfq.
		/// </summary>
		private void WriteInstructionEnd(Stream stream)
		{
			if (separatorSwitch)
			{
				stream.Write(ryutfs, 0, ryutfs.Length);
				stream.Write(separatorSwitchBytes, 0, separatorSwitchBytes.Length);
			}
			stream.Write(ryutfq, 0, ryutfq.Length);
		}

		/// <summary>
		/// The trailing ryutfs marks where the tkcdxx content starts, and WriteNestedEnd writes the
		/// matching ryutfs before its ryutfq.
		/// </summary>
		private void WriteNestedStart(Stream stream)
		{
			stream.Write(ryutft, 0, ryutft.Length);
			stream.Write(nestedHeaderBytes, 0, nestedHeaderBytes.Length);
			stream.Write(ryutfs, 0, ryutfs.Length);
		}

		private void WriteNestedEnd(Stream stream)
		{
			stream.Write(ryutfs, 0, ryutfs.Length);
			stream.Write(ryutfq, 0, ryutfq.Length);
		}

		public override bool tvphtv()
		{
			return false;
		}

		public bool njcptc()
		{
			return separatorSwitch;
		}

		public bool njcptd()
		{
			return firstSwitch;
		}

		public bool njcpte()
		{
			return secondSwitch;
		}

		public bool njcptf()
		{
			return thirdSwitch;
		}

		public bool njcptg()
		{
			return fourthSwitch;
		}

		public bool njcpth()
		{
			return fifthOption;
		}

		public bool njcpti()
		{
			return sixthOption;
		}

		public void njcptj(bool value)
		{
			separatorSwitch = value;
		}

		public void njcptk(bool value)
		{
			firstSwitch = value;
		}

		public void njcptl(bool value)
		{
			secondSwitch = value;
		}

		public void njcptm(bool value)
		{
			thirdSwitch = value;
		}

		public void njcptn(bool value)
		{
			fourthSwitch = value;
		}

		public void xxnfmc(bool value)
		{
			fifthOption = value;
		}

		public void xxnfmd(bool value)
		{
			sixthOption = value;
		}

		/// <summary>
		/// Updates fieldWriter as well, so the owner used for field writing and the one used by
		/// subclasses stay the same.
		/// </summary>
		public void wlwrct(esytlb owner)
		{
			ryutgc = owner;
			fieldWriter.wlwrct(ryutgc);
		}

		/// <summary>
		/// Virtual so a subclass can replace the whole sequence, as esytky does; overrides that
		/// keep the base body get the order described above.
		/// </summary>
		public virtual void ykajhq(Stream stream)
		{
			fieldWriter.ykajht(stream);
			WriteHeader(stream);
			njcpsy(stream);
			tkcdxw(stream);
			WriteInstructionEnd(stream);
			WriteNestedStart(stream);
			tkcdxx(stream);
			WriteNestedEnd(stream);
			WriteEnd(stream);
			fieldWriter.ykajhu(stream);
		}

		static esytkv()
		{
			separatorSwitchBytes = esytfq.qfjegd(esyylf.vnctqi(500133));
			headerBytes = esytfq.qfjegd(esyylf.vnctqi(500063));
			firstSwitchBytes = esytfq.qfjegd(esyylf.vnctqi(500038));
			secondSwitchBytes = esytfq.qfjegd(esyylf.vnctqi(500040));
			extraBytes = esytfq.qfjegd(esyylf.vnctqi(500090));
			thirdSwitchBytes = esytfq.qfjegd(esyylf.vnctqi(500141));
			fourthSwitchBytes = esytfq.qfjegd(esyylf.vnctqi(500054));
			nestedHeaderBytes = esytfq.qfjegd(esyylf.vnctqi(500081));
			ryutfq = new byte[2] { 66, 0 };
			ryutfr = new byte[2] { 62, 0 };
			ryutfs = new byte[2] { 37, 0 };
			ryutft = new byte[2] { 64, 0 };
		}
	}
}
