/*
 * Defines an abstract base for writable elements. Each element holds seven boolean options, a
 * writer, and a properties object built from that writer and a format. Subclasses supply two
 * output steps, spovbs and spovbt. By default yprppd serializes only the properties object, and
 * subclasses may replace it. Changing the format rebuilds the properties object, while changing
 * the writer keeps the existing one.
 */
namespace IronPdf.Extensions
{
	internal abstract class wxezdd : wxeyxv, wxezao, wxeyyr
	{
		public const double macbbh = 20d;
		private static readonly byte[] option1Bytes;
		private static readonly byte[] startBytes;
		private static readonly byte[] option2Bytes;
		private static readonly byte[] option3Bytes;
		private static readonly byte[] middleBytes;
		private static readonly byte[] option4Bytes;
		private static readonly byte[] option5Bytes;
		private static readonly byte[] extraBytes;
		public static readonly byte[] macbbq;
		public static readonly byte[] macbbr;
		public static readonly byte[] macbbs;
		public static readonly byte[] macbbt;
		/// <summary>
		/// Each option starts false and has a matching getter and setter pair. Options 6 and 7 are
		/// only stored and returned, and none of the write helpers emit them.
		/// </summary>
		private bool option1;
		private bool option2;
		private bool option3;
		private bool option4;
		private bool option5;
		private wxezbk properties;
		private bool option6;
		private bool option7;
		protected wxezdj macbcc;
		protected abstract void spovbs(System.IO.Stream stream);
		protected abstract void spovbt(System.IO.Stream stream);
		protected wxezdd(wxezdj writer) : this(writer, new wxeyyb())
		{
		}
		/// <summary>
		/// The base receives an empty name. The writer may be null, since some subclasses pass null
		/// and attach a writer later through yprppc.
		/// </summary>
		protected wxezdd(wxezdj writer, wxeyyb format) : base(string.Empty, format)
		{
			macbcc = writer;
			properties = new wxezbk(macbcc, format);
		}
		/// <summary>
		/// Writes macbbt and startBytes first, then option bytes in the fixed order 2, 3, 4, 5,
		/// each only when its flag is set. For example, with option2 and option5 true the output is
		/// macbbt, startBytes, option2Bytes, option5Bytes.
		/// </summary>
		private void WriteOptions(System.IO.Stream stream)
		{
			stream.Write(macbbt, wxfbbf.ohecwr(0), macbbt.Length);
			stream.Write(startBytes, wxfbbf.ohecwr(0), startBytes.Length);
			if (option2)
			{
				stream.Write(option2Bytes, wxfbbf.ohecwr(0), option2Bytes.Length);
			}
			if (option3)
			{
				stream.Write(option3Bytes, wxfbbf.ohecwr(0), option3Bytes.Length);
			}
			if (option4)
			{
				stream.Write(option4Bytes, wxfbbf.ohecwr(0), option4Bytes.Length);
			}
			if (option5)
			{
				stream.Write(option5Bytes, wxfbbf.ohecwr(0), option5Bytes.Length);
			}
		}
		private void WriteClose(System.IO.Stream stream)
		{
			stream.Write(macbbq, wxfbbf.ohecwr(0), macbbq.Length);
		}
		/// <summary>
		/// When option1 is set, the separator macbbs and option1Bytes come before the closing
		/// macbbq. Otherwise only macbbq is written.
		/// </summary>
		private void WriteOptionalClose(System.IO.Stream stream)
		{
			if (option1)
			{
				stream.Write(macbbs, wxfbbf.ohecwr(0), macbbs.Length);
				stream.Write(option1Bytes, wxfbbf.ohecwr(0), option1Bytes.Length);
			}
			stream.Write(macbbq, wxfbbf.ohecwr(0), macbbq.Length);
		}
		private void WriteSeparatorAndClose(System.IO.Stream stream)
		{
			stream.Write(macbbs, wxfbbf.ohecwr(0), macbbs.Length);
			stream.Write(macbbq, wxfbbf.ohecwr(0), macbbq.Length);
		}
		public override bool rdpfjl()
		{
			return wxfbbf.ohecwr(0) != 0;
		}
		public bool nvwdox()
		{
			return option1;
		}
		public bool nvwdoy()
		{
			return option2;
		}
		public bool nvwdoz()
		{
			return option3;
		}
		public bool nvwdpa()
		{
			return option4;
		}
		public bool nvwdpb()
		{
			return option5;
		}
		public bool nvwdpc()
		{
			return option6;
		}
		public bool nvwdpd()
		{
			return option7;
		}
		public void nvwdpe(bool value)
		{
			option1 = value;
		}
		public void nvwdpf(bool value)
		{
			option2 = value;
		}
		public void nvwdpg(bool value)
		{
			option3 = value;
		}
		public void nvwdph(bool value)
		{
			option4 = value;
		}
		public void nvwdpi(bool value)
		{
			option5 = value;
		}
		public void yprppa(bool value)
		{
			option6 = value;
		}
		public void yprppb(bool value)
		{
			option7 = value;
		}
		/// <summary>
		/// Updates the writer here and inside the existing properties object rather than building a
		/// new one, so the properties keep their format.
		/// </summary>
		public void yprppc(wxezdj writer)
		{
			macbcc = writer;
			properties.yprppc(macbcc);
		}
		public virtual void yprppd(System.IO.Stream stream)
		{
			properties.mgsxjm(stream);
		}
		public override wxeyyb sqthuh
		{
			set
			{
				// The old properties object and any state it holds are discarded. The new one uses
				// whatever writer is current at this moment.
				base.sqthuh = value;
				properties = new wxezbk(macbcc, value);
			}
		}
	}
}
