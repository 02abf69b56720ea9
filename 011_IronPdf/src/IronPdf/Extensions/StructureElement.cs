/*
 * Holds the state of one structure element: its kind, label, a pair of styles, offset and length,
 * a parent link, level, mode, owner and several counters, mostly exposed through plain get and set
 * pairs. Three constructors either fill defaults from a document or copy another element, and each
 * one draws its own objectNumber from ovfogs.iqoqry(). AddParentOffset shifts the offset by the
 * parent's offset plus length, so the parent and the parent's own offset and length must be set
 * before it is called. WriteLinkNumber writes a link number only when one is set, and the ykajhq
 * override writes nothing.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class StructureElement : esytij, esytih, esytig, esytgj
    {
		public const int Mode2 = 2;

		public const int Mode1 = 1;

		public const int Mode0 = 0;

		public const int Role1000 = 1000;

		public const int Role1022 = 1022;

		/// <summary>
		/// FirstRole has the same value as Role1000.
		/// </summary>
		public const int FirstRole = 1000;

		public const int Role1023 = 1023;

		public const int Role1006 = 1006;

		public const int Flag3 = 3;

		public const int Flag5 = 5;

		public const int Role1004 = 1004;

		public const int Role1002 = 1002;

		public const int Role1255 = 1255;

		public const int Flag1 = 1;

		public const int Role1005 = 1005;

		public const int Role1007 = 1007;

		/// <summary>
		/// None is -1, the same value the two document constructors give structureType and
		/// reservedNumber.
		/// </summary>
		public const int None = -1;

		public const int Flag2 = 2;

		public const int Flag4 = 4;

		public const int Role1003 = 1003;

		public const int Role1001 = 1001;

		/// <summary>
		/// Each token is built once, when the type is loaded, by passing a string from
		/// esyylf.vnctqi through esytfq.qfjegd. Token10 and Token16 share one source id, and
		/// Token11 and Token15 share another.
		/// </summary>
		private static readonly byte[] Token01 = esytfq.qfjegd(esyylf.vnctqi(503166));

		private static readonly byte[] Token02 = esytfq.qfjegd(esyylf.vnctqi(503051));

		private static readonly byte[] Token03 = esytfq.qfjegd(esyylf.vnctqi(500479));

		private static readonly byte[] Token04 = esytfq.qfjegd(esyylf.vnctqi(500443));

		private static readonly byte[] Token05 = esytfq.qfjegd(esyylf.vnctqi(500438));

		private static readonly byte[] Token06 = esytfq.qfjegd(esyylf.vnctqi(500426));

		private static readonly byte[] Token07 = esytfq.qfjegd(esyylf.vnctqi(503074));

		private static readonly byte[] Token08 = esytfq.qfjegd(esyylf.vnctqi(500389));

		private static readonly byte[] Token09 = esytfq.qfjegd(esyylf.vnctqi(503137));

		private static readonly byte[] Token10 = esytfq.qfjegd(esyylf.vnctqi(503052));

		private static readonly byte[] Token11 = esytfq.qfjegd(esyylf.vnctqi(503054));

		private static readonly byte[] Token12 = esytfq.qfjegd(esyylf.vnctqi(503100));

		private static readonly byte[] Token13 = esytfq.qfjegd(esyylf.vnctqi(500377));

		private static readonly byte[] Token14 = esytfq.qfjegd(esyylf.vnctqi(503063));

		private static readonly byte[] Token15 = esytfq.qfjegd(esyylf.vnctqi(503054));

		private static readonly byte[] Token16 = esytfq.qfjegd(esyylf.vnctqi(503052));

		private static readonly byte[] Token17 = esytfq.qfjegd(esyylf.vnctqi(500365));

		private static readonly byte[] Token18 = esytfq.qfjegd(esyylf.vnctqi(503041));

		private static readonly byte[] Token19 = esytfq.qfjegd(esyylf.vnctqi(503045));

		private static readonly byte[] Token20 = esytfq.qfjegd(esyylf.vnctqi(500404));

		private static readonly byte[] Token21 = esytfq.qfjegd(esyylf.vnctqi(500459));

		private static readonly byte[] Token22 = esytfq.qfjegd(esyylf.vnctqi(500309));

		private static readonly byte[] Token23 = esytfq.qfjegd(esyylf.vnctqi(500449));

		private static readonly byte[] Token24 = esytfq.qfjegd(esyylf.vnctqi(500423));

		private int kind;

		private string label;

		private esytfn source;

		private int length;

		private esytjc primaryStyle;

		private esytjc secondaryStyle;

		private bool firstFlag;

		private bool secondFlag;

		private int offset;

		/// <summary>
		/// Only the document constructors assign this, setting it to -1; the copy constructor
		/// leaves it at 0.
		/// </summary>
		private readonly int reservedNumber;

		private int mappingValue;

		private StructureElement parent;

		private int level;

		private int mode;

		private esytkj owner;

		private int extra;

		private int count;

		/// <summary>
		/// This field is readonly and every constructor assigns it from ovfogs.iqoqry(), so a copy
		/// gets its own value instead of the source element's.
		/// </summary>
		private readonly int objectNumber;

		private int linkNumber;

		private int sequence;

		private int structureType;

		public StructureElement(esytlb document) : base(document)
		{
			label = esyylf.vnctqi(503113);
			secondFlag = esyylg.vnctql(2) != 0;
			reservedNumber = -1;
			mode = esyylg.vnctql(2);
			structureType = -1;
			objectNumber = ovfogs.iqoqry();
			CreatePrimaryStyle(new esytft(esyylg.vnctql(5), esyylg.vnctqn(121), esyylg.vnctql(0), new esytfj(esyylg.vnctql(0), esyylg.vnctql(0), esyylg.vnctql(0))));
			SetSecondaryStyle(new esytjc(ovfogs, new esytft(esyylg.vnctql(4), esyylg.vnctqn(121), esyylg.vnctql(0), new esytfj(esyylg.vnctql(0), esyylg.vnctql(0), esyylg.vnctql(0)))));
		}

		/// <summary>
		/// Copies kind, link number, owner, offset, extra, label, mode, both styles, structure
		/// type, count, length, level and the base fields ovfogt and ovfogu. It does not copy
		/// parent, source, sequence, mappingValue or either flag, so these keep their defaults;
		/// secondFlag is false here, although the other constructors set it from vnctql(2).
		/// </summary>
		public StructureElement(StructureElement other) : base(other.ovfogs)
		{
			objectNumber = ovfogs.iqoqry();
			kind = other.kind;
			linkNumber = other.linkNumber;
			owner = other.owner;
			ovfogt = other.ovfogt;
			offset = other.offset;
			extra = other.extra;
			label = other.label;
			mode = other.mode;
			ovfogu = other.ovfogu;
			primaryStyle = other.primaryStyle;
			secondaryStyle = other.secondaryStyle;
			structureType = other.structureType;
			count = other.count;
			length = other.length;
			level = other.level;
		}

		/// <summary>
		/// Uses the same defaults as the first constructor, except for a different label id and the
		/// given owner. Here objectNumber is taken after the primary style is created, while the
		/// first constructor takes it before.
		/// </summary>
		public StructureElement(esytlb document, esytkj elementOwner) : base(document)
		{
			label = esyylf.vnctqi(503159);
			secondFlag = esyylg.vnctql(2) != 0;
			reservedNumber = -1;
			mode = esyylg.vnctql(2);
			structureType = -1;
			owner = elementOwner;
			CreatePrimaryStyle(new esytft(esyylg.vnctql(5), esyylg.vnctqn(121), esyylg.vnctql(0), new esytfj(esyylg.vnctql(0), esyylg.vnctql(0), esyylg.vnctql(0))));
			objectNumber = ovfogs.iqoqry();
			SetSecondaryStyle(new esytjc(ovfogs, new esytft(esyylg.vnctql(4), esyylg.vnctqn(121), esyylg.vnctql(0), new esytfj(esyylg.vnctql(0), esyylg.vnctql(0), esyylg.vnctql(0)))));
		}

		protected void WriteLinkNumber(Stream output)
		{
			// Nothing is written unless linkNumber exceeds esyylg.vnctql(0); otherwise the stream
			// is left untouched.
			if (linkNumber > esyylg.vnctql(0))
			{
				// The esytkj.ovfonf bytes are written first and the bytes from jyiclm(linkNumber)
				// follow, so the prefix always comes before the number.
				output.Write(esytkj.ovfonf, esyylg.vnctql(0), esytkj.ovfonf.Length);
				byte[] number = jyiclm(linkNumber);
				output.Write(number, esyylg.vnctql(0), number.Length);
			}
		}

		/// <summary>
		/// Adds to the current offset instead of replacing it, so a second call shifts it again.
		/// For example, an offset of 3 with a parent at offset 10 and length 5 becomes 3 + 10 + 5 =
		/// 18. The parent's current offset is read, so a parent adjusted first passes its shifted
		/// offset on to the child. With no parent, the offset stays unchanged.
		/// </summary>
		protected internal void AddParentOffset()
		{
			int parentState;
			if (parent != null)
			{
				parentState = 0;
			}
			else
			{
				parentState = 1;
			}
			if (parentState == 0)
			{
				offset = offset + parent.GetOffset() + parent.GetLength();
			}
		}

		public int GetKind()
		{
			return kind;
		}

		public string GetLabel()
		{
			return label;
		}

		public int GetLength()
		{
			return length;
		}

		public esytjc GetPrimaryStyle()
		{
			return primaryStyle;
		}

		public esytjc GetSecondaryStyle()
		{
			return secondaryStyle;
		}

		public int GetOffset()
		{
			return offset;
		}

		public int GetSequence()
		{
			return sequence;
		}

		public int GetMappingValue()
		{
			return mappingValue;
		}

		public int GetLinkNumber()
		{
			return linkNumber;
		}

		public StructureElement GetParent()
		{
			return parent;
		}

		public int GetLevel()
		{
			return level;
		}

		public int GetMode()
		{
			return mode;
		}

		public int GetStructureType()
		{
			return structureType;
		}

		public esytkj GetOwner()
		{
			return owner;
		}

		public int GetExtra()
		{
			return extra;
		}

		public int GetCount()
		{
			return count;
		}

		public bool GetFirstFlag()
		{
			return firstFlag;
		}

		public bool GetSecondFlag()
		{
			return secondFlag;
		}

		public void SetKind(int value)
		{
			kind = value;
		}

		public void SetLabel(string value)
		{
			label = value;
		}

		public void SetSource(esytfn value)
		{
			source = value;
		}

		/// <summary>
		/// Wraps the given esytft in a new esytjc tied to ovfogs. SetPrimaryStyle, by contrast,
		/// stores an existing esytjc as it is.
		/// </summary>
		public void CreatePrimaryStyle(esytft style)
		{
			primaryStyle = new esytjc(ovfogs, style);
		}

		/// <summary>
		/// A child adds this length into its own offset when it calls AddParentOffset.
		/// </summary>
		public void SetLength(int value)
		{
			length = value;
		}

		public void SetPrimaryStyle(esytjc value)
		{
			primaryStyle = value;
		}

		public void SetSecondaryStyle(esytjc value)
		{
			secondaryStyle = value;
		}

		public void SetOffset(int value)
		{
			offset = value;
		}

		public void SetFirstFlag(bool value)
		{
			firstFlag = value;
		}

		public void SetSequence(int value)
		{
			sequence = value;
		}

		public void SetMappingValue(int value)
		{
			mappingValue = value;
		}

		public void SetLinkNumber(int value)
		{
			linkNumber = value;
		}

		/// <summary>
		/// AddParentOffset reads the parent set here, and the copy constructor does not copy it.
		/// </summary>
		public void SetParent(StructureElement value)
		{
			parent = value;
		}

		public void SetLevel(int value)
		{
			level = value;
		}

		public void SetMode(int value)
		{
			mode = value;
		}

		public void SetStructureType(int value)
		{
			structureType = value;
		}

		public void SetOwner(esytkj value)
		{
			owner = value;
		}

		public void SetExtra(int value)
		{
			extra = value;
		}

		public void SetCount(int value)
		{
			count = value;
		}

		public void SetSecondFlag(bool value)
		{
			secondFlag = value;
		}

		/// <summary>
		/// Overrides the base write step with an empty body, so this call writes nothing for the
		/// element, not even the link number.
		/// </summary>
		public override void ykajhq(Stream output)
		{
		}
	}
}
