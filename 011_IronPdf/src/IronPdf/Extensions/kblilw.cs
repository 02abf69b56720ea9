using System.IO;
namespace IronPdf.Extensions
{
	internal abstract partial class kblilw : kbligo, kblijh, kblihk
	{
		public const double xfhqxn = 20.0;
		/// <summary>
		/// Each chunk is built once, at type load, by passing a numeric key to kbljmn.uemyro and
		/// converting the result with kbligr.yix; xfhqxo is written only by WriteInstructionEnd,
		/// when xfhqya is set.
		/// </summary>
		private static readonly byte[] xfhqxo = kbligr.yix(kbljmn.uemyro("<", 57986));
		private static readonly byte[] xfhqxp = kbligr.yix(kbljmn.uemyro("<", 59961));
		private static readonly byte[] xfhqxq = kbligr.yix(kbljmn.uemyro("<", 63434));
		private static readonly byte[] xfhqxr = kbligr.yix(kbljmn.uemyro("<", 62806));
		private static readonly byte[] xfhqxs = kbligr.yix(kbljmn.uemyro("<", 58069));
		private static readonly byte[] xfhqxt = kbligr.yix(kbljmn.uemyro("<", 62232));
		private static readonly byte[] xfhqxu = kbligr.yix(kbljmn.uemyro("<", 63347));
		private static readonly byte[] xfhqxv = kbligr.yix(kbljmn.uemyro("<", 58278));
		/// <summary>
		/// Single-byte markers are public so subclasses such as kblilz can emit the same framing
		/// without going through ywdgql.
		/// </summary>
		public static readonly byte[] xfhqxw = new byte[1] { 72 };
		public static readonly byte[] xfhqxx = new byte[1] { 69 };
		public static readonly byte[] xfhqxy = new byte[1] { 38 };
		public static readonly byte[] xfhqxz = new byte[1] { 70 };
		/// <summary>
		/// xfhqya adds xfhqxo before the end marker; xfhqyb to xfhqye each add one switch chunk
		/// after the start marker.
		/// </summary>
		private bool xfhqya;
		private bool xfhqyb;
		private bool xfhqyc;
		private bool xfhqyd;
		private bool xfhqye;
		/// <summary>
		/// The helper is built from the current writer and format; the format setter replaces it
		/// and yceynn repoints it.
		/// </summary>
		private kblikd xfhqyf;
		private bool xfhqyg;
		private bool xfhqyh;
		/// <summary>
		/// Subclasses write text through this writer, and it may be null when a subclass passes
		/// null to the constructor.
		/// </summary>
		protected kblimc xfhqyi;
		protected abstract void qwwvwg(Stream stream);
		protected abstract void qwwvwh(Stream stream);
		protected kblilw(kblimc writer)
			: this(writer, new kbligu())
		{
		}
		/// <summary>
		/// xfhqyi is assigned before the helper is built, so the helper receives the same writer.
		/// </summary>
		protected kblilw(kblimc writer, kbligu format)
			: base(string.Empty, format)
		{
			xfhqyi = writer;
			xfhqyf = new kblikd(xfhqyi, format);
		}
		/// <summary>
		/// Switch chunks follow a fixed order; for example, with only xfhqyc and xfhqye set, the
		/// output is xfhqxz, xfhqxp, xfhqxr, xfhqxu.
		/// </summary>
		private void WriteFieldStart(Stream stream)
		{
			stream.Write(xfhqxz, 0, xfhqxz.Length);
			stream.Write(xfhqxp, 0, xfhqxp.Length);
			if (xfhqyb)
			{
				stream.Write(xfhqxq, 0, xfhqxq.Length);
			}
			if (xfhqyc)
			{
				stream.Write(xfhqxr, 0, xfhqxr.Length);
			}
			if (xfhqyd)
			{
				stream.Write(xfhqxt, 0, xfhqxt.Length);
			}
			if (xfhqye)
			{
				stream.Write(xfhqxu, 0, xfhqxu.Length);
			}
		}
		private void WriteGroupEnd(Stream stream)
		{
			stream.Write(xfhqxw, 0, xfhqxw.Length);
		}
		/// <summary>
		/// xfhqxw is always written, and the xfhqxy, xfhqxo pair comes before it only when xfhqya
		/// is true.
		/// </summary>
		private void WriteInstructionEnd(Stream stream)
		{
			if (xfhqya)
			{
				stream.Write(xfhqxy, 0, xfhqxy.Length);
				stream.Write(xfhqxo, 0, xfhqxo.Length);
			}
			stream.Write(xfhqxw, 0, xfhqxw.Length);
		}
		private void WriteResultEnd(Stream stream)
		{
			stream.Write(xfhqxy, 0, xfhqxy.Length);
			stream.Write(xfhqxw, 0, xfhqxw.Length);
		}
		public override bool rpquxc()
		{
			return true;
		}
		public bool hoyvjf()
		{
			return xfhqya;
		}
		public bool hoyvjg()
		{
			return xfhqyb;
		}
		public bool hoyvjh()
		{
			return xfhqyc;
		}
		public bool hoyvji()
		{
			return xfhqyd;
		}
		public bool hoyvjj()
		{
			return xfhqye;
		}
		public bool hoyvjk()
		{
			return xfhqyg;
		}
		public bool hoyvjl()
		{
			return xfhqyh;
		}
		public void hoyvjf(bool value)
		{
			xfhqya = value;
		}
		public void hoyvjg(bool value)
		{
			xfhqyb = value;
		}
		public void hoyvjh(bool value)
		{
			xfhqyc = value;
		}
		public void hoyvji(bool value)
		{
			xfhqyd = value;
		}
		public void hoyvjj(bool value)
		{
			xfhqye = value;
		}
		/// <summary>
		/// These two setters fill the flags that hoyvjk and hoyvjl return; nothing in ywdgql reads
		/// them.
		/// </summary>
		public void yceynl(bool value)
		{
			xfhqyg = value;
		}
		public void yceynm(bool value)
		{
			xfhqyh = value;
		}
		/// <summary>
		/// The helper is updated as well so that its wrapper output and the body go to the same
		/// writer.
		/// </summary>
		public void yceynn(kblimc writer)
		{
			xfhqyi = writer;
			xfhqyf.yceynn(xfhqyi);
		}
		/// <summary>
		/// The helper's mseeab and mseead bracket everything else, and the subclass hooks run
		/// between the markers, so reordering these calls changes the byte layout.
		/// </summary>
		public virtual void ywdgql(Stream stream)
		{
			xfhqyf.mseeab(stream);
			WriteFieldStart(stream);
			hoyvjh(stream);
			qwwvwg(stream);
			WriteInstructionEnd(stream);
			hoyvjj(stream);
			qwwvwh(stream);
			WriteResultEnd(stream);
			WriteGroupEnd(stream);
			xfhqyf.mseead(stream);
		}
		public override kbligu qkuerf
		{
			// Replacing the format discards the old helper and builds a new one with the current
			// writer.
			set
			{
				base.qkuerf = value;
				xfhqyf = new kblikd(xfhqyi, value);
			}
		}
		static kblilw()
		{
		}
	}
}
