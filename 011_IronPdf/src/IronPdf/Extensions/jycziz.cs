/*
 * Models a named paragraph style that adds paragraph layout (alignment, indents, spacing, keep
 * rules, a number) on top of the font settings of its base class, and writes it to a stream as
 * byte tokens. Each setter records its property in overriddenFlags. avhq later fills every
 * unmarked property from the parent style that the owning document finds under parentName,
 * resolving that parent first. skhrnq(Stream) writes a short reference, while yvufcp writes a full
 * definition that also carries the base font output and the name. Equality and hashing use the
 * name only.
 */
using System;
using System.IO;
namespace IronPdf.Extensions
{
	internal class jycziz : jyczix
	{
		private const int Flag1 = 1;
		private const int Flag256 = 256;
		private const int Flag32 = 32;
		private const int Flag64 = 64;
		private const int Flag128 = 128;
		private const int Flag2 = 2;
		private const int Flag4 = 4;
		private const int Flag1024 = 1024;
		private const int Flag2048 = 2048;
		private const int Flag512 = 512;
		private const int NoFlags = 0;
		private const int Flag16 = 16;
		private const int Flag8 = 8;

		/// <summary>
		/// Token bytes written by WriteParagraphProperties; which ones appear depends on the
		/// alignment value, the keep flags and which spacing values are above zero.
		/// </summary>
		public static readonly byte[] mqsigo = jyczfl.avfd(jydelf.pobmof(256043));

		public static readonly byte[] mqsigp = jyczfl.avfd(jydelf.pobmof(256048));

		public static readonly byte[] mqsigq = jyczfl.avfd(jydelf.pobmof(256123));

		public static readonly byte[] mqsigr = jyczfl.avfd(jydelf.pobmof(256119));

		public static readonly byte[] mqsigs = jyczfl.avfd(jydelf.pobmof(256012));

		public static readonly byte[] mqsigt = jyczfl.avfd(jydelf.pobmof(256106));

		public static readonly byte[] mqsigu = jyczfl.avfd(jydelf.pobmof(256127));

		public static readonly byte[] mqsigv = jyczfl.avfd(jydelf.pobmof(256039));

		public static readonly byte[] mqsigw = jyczfl.avfd(jydelf.pobmof(256102));

		public static readonly byte[] mqsigx = jyczfl.avfd(jydelf.pobmof(256115));

		public static readonly byte[] mqsigy = jyczfl.avfd(jydelf.pobmof(256110));

		/// <summary>
		/// Predefined styles; the first three name as parent the same string that mqsihc uses as
		/// its own name, so avhq can fill their unset properties from it if the document's lookup
		/// finds it.
		/// </summary>
		public static readonly jycziz mqsigz = new jycziz(jydelf.pobmof(256002), jydelf.pobmof(256055));

		public static readonly jycziz mqsiha = new jycziz(jydelf.pobmof(256033), jydelf.pobmof(256055));

		public static readonly jycziz mqsihb = new jycziz(jydelf.pobmof(256024), jydelf.pobmof(256055));

		public static readonly jycziz mqsihc = new jycziz(jydelf.pobmof(256055), jydelf.pobmof(256008), jydelg.pobmof(75), jydelg.pobmof(0), jyczfe.ctxwws);

		private int alignment;

		private readonly string parentName;

		private jycziz parent;

		private int firstLineIndent;

		private int leftIndent;

		private int rightIndent;

		private bool keepTogether;

		private bool keepWithNext;

		private int lineSpacing;

		private int spaceAfter;

		private int spaceBefore;

		/// <summary>
		/// Bit set of properties given explicitly; setters OR in their own jydelg.pobmof bit, and
		/// avhq copies from the parent only properties whose bit is clear.
		/// </summary>
		private int overriddenFlags;

		private readonly string name = string.Empty;

		/// <summary>
		/// Stays -1 until skhrnp(int) or the copy constructor sets it; both output methods write it
		/// right after their leading token.
		/// </summary>
		private int number = -1;

		/// <summary>
		/// These assignments go through setters that mark their bits, so inheritance in avhq keeps
		/// these values.
		/// </summary>
		static jycziz()
		{
			mqsigz.yrjlwx = jydelg.ayef(34);
			mqsigz.skhrnx(jydelg.pobmof(1));
			mqsiha.yrjlwx = jydelg.ayef(115);
			mqsiha.skhrnx(jydelg.pobmof(3));
			mqsihb.yrjlwx = jydelg.ayef(116);
			mqsihb.skhrnx(jydelg.pobmof(1));
		}

		public jycziz(string name, string parentName)
			: base((jyczkw)null, new jyczfo())
		{
			this.name = name;
			this.parentName = parentName;
		}

		/// <summary>
		/// Scales each measure by jydelg.ayeg(91) and truncates to int, dropping any fraction;
		/// name, parent name, flags and number are copied unchanged.
		/// </summary>
		public jycziz(jyczkw document, jycziz source)
			: base(document, (jyczfo)source)
		{
			mqsifz = document;
			name = source.avhs();
			alignment = source.skhrnq();
			firstLineIndent = (int)(source.skhrnr() * jydelg.ayeg(91));
			leftIndent = (int)(source.skhrns() * jydelg.ayeg(91));
			rightIndent = (int)(source.skhrnt() * jydelg.ayeg(91));
			spaceBefore = (int)(source.skhrnw() * jydelg.ayeg(91));
			spaceAfter = (int)(source.skhrnv() * jydelg.ayeg(91));
			lineSpacing = (int)(source.skhrnu() * jydelg.ayeg(91));
			keepTogether = source.avhp();
			keepWithNext = source.avhr();
			parentName = source.parentName;
			overriddenFlags = source.overriddenFlags;
			number = source.GetNumber();
			// The document goes to yhenbp only when it is non-null; a null document leaves the
			// copy without that step.
			if (mqsifz != null)
			{
				yhenbp(mqsifz);
			}
		}

		/// <summary>
		/// parentName stays null here, so avhq returns at once for styles built this way.
		/// </summary>
		public jycziz(string name, string fontName, int size, int style, jyczfe color)
			: base((jyczkw)null, (jyczfo)new jyczix(fontName, (float)size, style, color))
		{
			this.name = name;
		}

		private int GetNumber()
		{
			return number;
		}

		/// <summary>
		/// Emits keep tokens, then at most one alignment token, then first-line, left and right
		/// indents always, then each spacing value only when above zero. Alignment 3 and 8 share
		/// one token; any value outside 0, 1, 2, 3 and 8 emits none. Example: spaceBefore 0 and
		/// spaceAfter 120 writes only the space-after token followed by 120.
		/// </summary>
		private void WriteParagraphProperties(Stream stream)
		{
			if (keepTogether)
			{
				stream.Write(mqsigv, 0, mqsigv.Length);
			}
			if (keepWithNext)
			{
				stream.Write(mqsigw, 0, mqsigw.Length);
			}
			switch (alignment)
			{
			case 0:
				stream.Write(mqsigq, 0, mqsigq.Length);
				break;
			case 2:
				stream.Write(mqsigr, 0, mqsigr.Length);
				break;
			case 1:
				stream.Write(mqsigo, 0, mqsigo.Length);
				break;
			case 3:
			case 8:
				stream.Write(mqsigp, 0, mqsigp.Length);
				break;
			}
			stream.Write(mqsigs, 0, mqsigs.Length);
			stream.Write(iqbxgl(firstLineIndent), 0, iqbxgl(firstLineIndent).Length);
			stream.Write(mqsigt, 0, mqsigt.Length);
			stream.Write(iqbxgl(leftIndent), 0, iqbxgl(leftIndent).Length);
			stream.Write(mqsigu, 0, mqsigu.Length);
			stream.Write(iqbxgl(rightIndent), 0, iqbxgl(rightIndent).Length);
			if (spaceBefore > 0)
			{
				stream.Write(mqsigy, 0, mqsigy.Length);
				stream.Write(iqbxgl(spaceBefore), 0, iqbxgl(spaceBefore).Length);
			}
			if (spaceAfter > 0)
			{
				stream.Write(mqsigx, 0, mqsigx.Length);
				stream.Write(iqbxgl(spaceAfter), 0, iqbxgl(spaceAfter).Length);
			}
			if (lineSpacing > 0)
			{
				stream.Write(jyczim.opiafp, 0, jyczim.opiafp.Length);
				stream.Write(iqbxgl(lineSpacing), 0, iqbxgl(lineSpacing).Length);
			}
		}

		protected internal void skhrnp(int value)
		{
			number = value;
		}

		/// <summary>
		/// Compares by name only, matching GetHashCode; an object of any other type gives false.
		/// </summary>
		public override bool Equals(object o)
		{
			if (o is jycziz other)
			{
				return avhs().Equals(other.avhs());
			}
			return false;
		}

		public int skhrnq()
		{
			return alignment;
		}

		public string avho()
		{
			return parentName;
		}

		public int skhrnr()
		{
			return firstLineIndent;
		}

		public override int GetHashCode()
		{
			return name.GetHashCode();
		}

		public int skhrns()
		{
			return leftIndent;
		}

		public int skhrnt()
		{
			return rightIndent;
		}

		public bool avhp()
		{
			return keepTogether;
		}

		public bool avhr()
		{
			return keepWithNext;
		}

		public int skhrnu()
		{
			return lineSpacing;
		}

		public int skhrnv()
		{
			return spaceAfter;
		}

		public int skhrnw()
		{
			return spaceBefore;
		}

		public string avhs()
		{
			return name;
		}

		/// <summary>
		/// Leaves everything unchanged when parentName is null or the document finds no style by
		/// that name. Otherwise it resolves the parent's own chain first, so the values it inherits
		/// are already final, then copies each property whose bit is clear.
		/// </summary>
		public void avhq()
		{
			string text = parentName;
			if (text == null)
			{
				return;
			}
			jycziz found = mqsifz.avkb().ceypkc(parentName);
			if (found == null)
			{
				return;
			}
			parent = mqsifz.avkb().ceypkc(parentName);
			parent.avhq();
			// Alignment, indents and space before and after are assigned directly, so their bits
			// stay clear after inheriting.
			if ((overriddenFlags & jydelg.pobmof(1)) != jydelg.pobmof(1))
			{
				alignment = parent.skhrnq();
			}
			if ((overriddenFlags & jydelg.pobmof(2)) != jydelg.pobmof(2))
			{
				leftIndent = parent.skhrns();
			}
			if ((overriddenFlags & jydelg.pobmof(13)) != jydelg.pobmof(13))
			{
				rightIndent = parent.skhrnt();
			}
			if ((overriddenFlags & jydelg.pobmof(4)) != jydelg.pobmof(4))
			{
				spaceBefore = parent.skhrnw();
			}
			if ((overriddenFlags & jydelg.pobmof(35)) != jydelg.pobmof(35))
			{
				spaceAfter = parent.skhrnv();
			}
			if ((overriddenFlags & jydelg.pobmof(36)) != jydelg.pobmof(36))
			{
				skhrnp(parent.avhm());
			}
			if ((overriddenFlags & jydelg.pobmof(61)) != jydelg.pobmof(61))
			{
				// The yrjlwx setter marks bit 61, and skhrnx, skhrnu and the two bool setters
				// below mark their own bits, so after this call those properties count as
				// overridden and a later avhq will not replace them.
				yrjlwx = (float)parent.iqbxgn();
			}
			if ((overriddenFlags & jydelg.pobmof(64)) != jydelg.pobmof(64))
			{
				skhrnx(parent.iqbxgo());
			}
			if ((overriddenFlags & jydelg.pobmof(16)) != jydelg.pobmof(16))
			{
				skhrnp(((jyczfo)parent).yrjlwv);
			}
			if ((overriddenFlags & jydelg.pobmof(171)) != jydelg.pobmof(171))
			{
				skhrnu(parent.skhrnu());
			}
			if ((overriddenFlags & jydelg.pobmof(53)) != jydelg.pobmof(53))
			{
				skhrnp(parent.avhp());
			}
			if ((overriddenFlags & jydelg.pobmof(46)) != jydelg.pobmof(46))
			{
				skhrnq(parent.avhr());
			}
		}

		public void skhrnq(int value)
		{
			overriddenFlags |= jydelg.pobmof(1);
			alignment = value;
		}

		public void skhrnp(jyczfe value)
		{
			overriddenFlags |= jydelg.pobmof(16);
			yrjlwv = value;
		}

		/// <summary>
		/// Sets no override bit, and avhq never copies first-line indent from the parent.
		/// </summary>
		public void skhrnr(int value)
		{
			firstLineIndent = value;
		}

		/// <summary>
		/// Marks bit 36 before handing the value to the base setter.
		/// </summary>
		public override void skhrnp(string value)
		{
			overriddenFlags |= jydelg.pobmof(36);
			base.skhrnp(value);
		}

		public void skhrns(int value)
		{
			overriddenFlags |= jydelg.pobmof(2);
			leftIndent = value;
		}

		public void skhrnt(int value)
		{
			overriddenFlags |= jydelg.pobmof(13);
			rightIndent = value;
		}

		public void skhrnp(bool value)
		{
			keepTogether = value;
			overriddenFlags |= jydelg.pobmof(53);
		}

		public void skhrnq(bool value)
		{
			keepWithNext = value;
			overriddenFlags |= jydelg.pobmof(46);
		}

		public void skhrnu(int value)
		{
			lineSpacing = value;
			overriddenFlags |= jydelg.pobmof(171);
		}

		public void skhrnv(int value)
		{
			overriddenFlags |= jydelg.pobmof(35);
			spaceAfter = value;
		}

		public void skhrnw(int value)
		{
			overriddenFlags |= jydelg.pobmof(4);
			spaceBefore = value;
		}

		public override void skhrnx(int value)
		{
			overriddenFlags |= jydelg.pobmof(64);
			base.skhrnx(value);
		}

		/// <summary>
		/// Short form: leading token and number, then paragraph properties, with no font data and
		/// no name.
		/// </summary>
		public override void skhrnq(Stream stream)
		{
			stream.Write(jyczfl.avfd(jydelf.pobmof(256079)), 0, jyczfl.avfd(jydelf.pobmof(256079)).Length);
			stream.Write(iqbxgl(number), 0, iqbxgl(number).Length);
			WriteParagraphProperties(stream);
		}

		/// <summary>
		/// Writes nothing for this style type.
		/// </summary>
		public override void yvufco(Stream stream)
		{
		}

		/// <summary>
		/// Full definition: three tokens, number, a separator, paragraph properties, the base
		/// class's font output, another separator, the name, two closing tokens, then the
		/// document's udlilp output.
		/// </summary>
		public override void yvufcp(Stream stream)
		{
			stream.Write(jyczfl.avfd(jydelf.pobmof(256076)), 0, jyczfl.avfd(jydelf.pobmof(256076)).Length);
			stream.Write(jyczfl.avfd(jydelf.pobmof(256067)), 0, jyczfl.avfd(jydelf.pobmof(256067)).Length);
			stream.Write(jyczfl.avfd(jydelf.pobmof(256074)), 0, jyczfl.avfd(jydelf.pobmof(256074)).Length);
			stream.Write(iqbxgl(number), 0, iqbxgl(number).Length);
			stream.Write(jyczie.opiaeu, 0, jyczie.opiaeu.Length);
			WriteParagraphProperties(stream);
			base.skhrnq(stream);
			stream.Write(jyczie.opiaeu, 0, jyczie.opiaeu.Length);
			stream.Write(jyczfl.avfd(name), 0, jyczfl.avfd(name).Length);
			stream.Write(jyczfl.avfd(jydelf.pobmof(256071)), 0, jyczfl.avfd(jydelf.pobmof(256071)).Length);
			stream.Write(jyczfl.avfd(jydelf.pobmof(256069)), 0, jyczfl.avfd(jydelf.pobmof(256069)).Length);
			mqsifz.udlilp(stream);
		}

		/// <summary>
		/// Writes nothing for this style type.
		/// </summary>
		public override void skhrnr(Stream stream)
		{
		}

		/// <summary>
		/// Only the setter is overridden; it marks bit 61 so avhq will not inherit this value from
		/// the parent.
		/// </summary>
		public override float yrjlwx
		{
			set
			{
				overriddenFlags |= jydelg.pobmof(61);
				base.yrjlwx = value;
			}
		}
	}
}
