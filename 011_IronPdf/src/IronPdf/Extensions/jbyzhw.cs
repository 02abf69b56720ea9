/*
 * Holds the state of one entry tied to a document object, as getter and setter pairs over mode,
 * name, two boxes, offset, size, counts, content and a link to a previous entry of the same type.
 * A new entry takes its objectNumber from the document's yfs call and starts with default primary
 * and secondary boxes. The copy constructor carries most state across from a source. Offsets chain
 * through the previous link, and the stream overload of qunckf writes bytes only when size is
 * large enough.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class jbyzhw : jbyzfu, jbyzfs, jbyzfr, jbyzdu
	{
		public const int emvohk = 2;

		public const int emvohl = 1;

		public const int emvohm = 0;

		public const int emvohn = 1000;

		public const int emvoho = 1022;

		public const int emvohp = 1000;

		public const int emvohq = 1023;

		public const int emvohr = 1006;

		public const int emvohs = 3;

		public const int emvoht = 5;

		public const int emvohu = 1004;

		public const int emvohv = 1002;

		public const int emvohw = 1255;

		public const int emvohx = 1;

		public const int emvohy = 1005;

		public const int emvohz = 1007;

		public const int emvoia = -1;

		public const int emvoib = 2;

		public const int emvoic = 4;

		public const int emvoid = 1003;

		public const int emvoie = 1001;

		private static readonly byte[] keyword01;

		private static readonly byte[] keyword02;

		private static readonly byte[] keyword03;

		private static readonly byte[] keyword04;

		private static readonly byte[] keyword05;

		private static readonly byte[] keyword06;

		private static readonly byte[] keyword07;

		private static readonly byte[] keyword08;

		private static readonly byte[] keyword09;

		private static readonly byte[] keyword10;

		private static readonly byte[] keyword11;

		private static readonly byte[] keyword12;

		private static readonly byte[] keyword13;

		private static readonly byte[] keyword14;

		private static readonly byte[] keyword15;

		private static readonly byte[] keyword16;

		private static readonly byte[] keyword17;

		private static readonly byte[] keyword18;

		private static readonly byte[] keyword19;

		private static readonly byte[] keyword20;

		private static readonly byte[] keyword21;

		private static readonly byte[] keyword22;

		private static readonly byte[] keyword23;

		private static readonly byte[] keyword24;

		private int mode;

		private string name;

		private jbyzcy reference;

		private int length;

		private jbyzgn primaryBox;

		private jbyzgn secondaryBox;

		private bool flag;

		private bool enabled;

		private int offset;

		private readonly int fixedValue;

		private int depth;

		private jbyzhw previous;

		private int index;

		private int count;

		private jbyzhu content;

		private int baseValue;

		private int extraCount;

		private readonly int objectNumber;

		private int size;

		private int level;

		private int format;

		/// <summary>
		/// Name comes from jbzaiz.upnwfu, and enabled and count come from jbzaiw.upnwfu(1).
		/// objectNumber is set to -1 and then replaced by the document's yfs result, which is the
		/// value that lasts. The primary box goes through the jbyzde overload, which wraps it with
		/// the document, while the secondary box is wrapped here; the two jbyzde values differ only
		/// in their first argument.
		/// </summary>
		public jbyzhw(jbyzim document) : base(document)
		{
			this.name = jbzaiz.upnwfu("", 63029);
			this.enabled = (jbzaiw.upnwfu(1) != 0);
			this.fixedValue = -1;
			this.count = jbzaiw.upnwfu(1);
			this.objectNumber = -1;
			this.format = -1;
			this.objectNumber = this.emvoaj.yfs();
			this.qunckf(new jbyzde(jbzaiw.upnwfu(6), jbzaiw.yys(120), jbzaiw.upnwfu(0), new jbyzcu(jbzaiw.upnwfu(0), jbzaiw.upnwfu(0), jbzaiw.upnwfu(0))));
			this.qunckg(new jbyzgn(this.emvoaj, new jbyzde(jbzaiw.upnwfu(5), jbzaiw.yys(120), jbzaiw.upnwfu(0), new jbyzcu(jbzaiw.upnwfu(0), jbzaiw.upnwfu(0), jbzaiw.upnwfu(0)))));
		}

		/// <summary>
		/// Takes a fresh objectNumber from the document instead of the source's. previous, depth,
		/// level, flag, enabled and reference are not copied and keep their field defaults, so a
		/// copy is not linked to any chain.
		/// </summary>
		public jbyzhw(jbyzhw source) : base(source.emvoaj)
		{
			this.objectNumber = this.emvoaj.yfs();
			this.extraCount = source.extraCount;
			this.content = source.content;
			this.name = source.name;
			this.length = source.length;
			this.size = source.size;
			this.secondaryBox = source.secondaryBox;
			this.index = source.index;
			this.baseValue = source.baseValue;
			this.primaryBox = source.primaryBox;
			this.offset = source.offset;
			this.format = source.format;
			this.emvoak = source.emvoak;
			this.emvoal = source.emvoal;
			this.count = source.count;
			this.mode = source.mode;
		}

		/// <summary>
		/// Writes nothing unless size exceeds jbzaiw.upnwfu(0); otherwise it writes all of
		/// jbyzhu.emvogw first and then the bytes aimulc returns for size, in that order.
		/// </summary>
		protected void qunckf(Stream stream)
		{
			if (this.size > jbzaiw.upnwfu(0))
			{
				stream.Write(jbyzhu.emvogw, jbzaiw.upnwfu(0), jbyzhu.emvogw.Length);
				byte[] bytes = this.aimulc(this.size);
				stream.Write(bytes, jbzaiw.upnwfu(0), bytes.Length);
			}
		}

		/// <summary>
		/// Adds the previous entry's offset and length to this offset, and leaves it unchanged when
		/// there is no previous entry. For example, offset 0 after an entry at offset 10 with
		/// length 5 becomes 15. Each call adds the sum again, and the previous entry's offset must
		/// already be final, so chains resolve front to back.
		/// </summary>
		protected internal void qunckf()
		{
			if (this.previous != null)
			{
				this.offset = this.offset + this.previous.qunckh() + this.previous.qunckg();
			}
		}

		public int yfa()
		{
			return this.mode;
		}

		public string yfb()
		{
			return this.name;
		}

		public int qunckg()
		{
			return this.length;
		}

		public jbyzgn yfc()
		{
			return this.primaryBox;
		}

		public jbyzgn yfg()
		{
			return this.secondaryBox;
		}

		public int qunckh()
		{
			return this.offset;
		}

		public int quncki()
		{
			return this.level;
		}

		public int qunckj()
		{
			return this.depth;
		}

		public int qunckk()
		{
			return this.size;
		}

		public jbyzhw yfd()
		{
			return this.previous;
		}

		public int qunckl()
		{
			return this.index;
		}

		public int qunckm()
		{
			return this.count;
		}

		public int qunckn()
		{
			return this.format;
		}

		public jbyzhu yfe()
		{
			return this.content;
		}

		public int quncko()
		{
			return this.baseValue;
		}

		public int qunckp()
		{
			return this.extraCount;
		}

		public bool yff()
		{
			return this.flag;
		}

		public bool yfh()
		{
			return this.enabled;
		}

		public void qunckf(int value)
		{
			this.mode = value;
		}

		public void qunckf(string value)
		{
			this.name = value;
		}

		public void qunckf(jbyzcy value)
		{
			this.reference = value;
		}

		/// <summary>
		/// Wraps the value in a new jbyzgn bound to this document and replaces the primary box; the
		/// jbyzgn overload stores a given box as it is.
		/// </summary>
		public void qunckf(jbyzde value)
		{
			this.primaryBox = new jbyzgn(this.emvoaj, value);
		}

		public void qunckg(int value)
		{
			this.length = value;
		}

		public void qunckf(jbyzgn value)
		{
			this.primaryBox = value;
		}

		public void qunckg(jbyzgn value)
		{
			this.secondaryBox = value;
		}

		/// <summary>
		/// The parameterless qunckf later adds the predecessor's offset and length on top of the
		/// value stored here.
		/// </summary>
		public void qunckh(int value)
		{
			this.offset = value;
		}

		public void qunckf(bool value)
		{
			this.flag = value;
		}

		public void quncki(int value)
		{
			this.level = value;
		}

		public void qunckj(int value)
		{
			this.depth = value;
		}

		public void qunckk(int value)
		{
			this.size = value;
		}

		/// <summary>
		/// Sets the predecessor that the parameterless qunckf reads when it advances the offset.
		/// </summary>
		public void qunckf(jbyzhw value)
		{
			this.previous = value;
		}

		public void qunckl(int value)
		{
			this.index = value;
		}

		public void qunckm(int value)
		{
			this.count = value;
		}

		public void qunckn(int value)
		{
			this.format = value;
		}

		public void qunckf(jbyzhu value)
		{
			this.content = value;
		}

		public void quncko(int value)
		{
			this.baseValue = value;
		}

		public void qunckp(int value)
		{
			this.extraCount = value;
		}

		/// <summary>
		/// Replaces the enabled value that the main constructor derived from jbzaiw.upnwfu(1).
		/// </summary>
		public void qunckg(bool value)
		{
			this.enabled = value;
		}

		public override void yuldfs(Stream stream)
		{
		}
	}
}
