/*
 * Holds the properties of one field-like object and writes them to a stream as two byte records.
 * The fields are read and set through one-line accessor methods. wcnlkk writes the long record,
 * and wcnlki writes the short one that is keyed by subtype. Both records are built from static
 * byte fragments mixed with integers that jvaqpi encodes. Object numbers, string output and the
 * closing call come from bjrfuv, the mumdyu given to the base. Call wcnliu before writing if the
 * position must be rebased onto the parent.
 */
using System.IO;

namespace IronPdf.Extensions;

internal sealed partial class mumdye : mumdwc, mumdwa, mumdvz, mumduc
{
	/// <summary>
	/// Several of these public constants share a value (1 twice, 2 twice, 1000 twice), so code that
	/// holds only the number cannot tell which constant it came from.
	/// </summary>
	public const int bjrgbw = 2;

	public const int bjrgbx = 1;

	public const int bjrgby = 0;

	public const int bjrgbz = 1000;

	public const int bjrgca = 1022;

	public const int bjrgcb = 1000;

	public const int bjrgcc = 1023;

	public const int bjrgcd = 1006;

	public const int bjrgce = 3;

	public const int bjrgcf = 5;

	public const int bjrgcg = 1004;

	public const int bjrgch = 1002;

	public const int bjrgci = 1255;

	public const int bjrgcj = 1;

	public const int bjrgck = 1005;

	public const int bjrgcl = 1007;

	public const int bjrgcm = -1;

	public const int bjrgcn = 2;

	public const int bjrgco = 4;

	public const int bjrgcp = 1003;

	public const int bjrgcq = 1001;

	/// <summary>
	/// Fixed byte fragments that wcnlkk and wcnlki write unchanged in a fixed order. They are
	/// static, so every instance uses the same arrays, and changing their contents would change the
	/// output of all instances.
	/// </summary>
	private static readonly byte[] headerPart;

	private static readonly byte[] typeEndPart;

	private static readonly byte[] offsetPart;

	private static readonly byte[] spareHeaderPart;

	private static readonly byte[] flagsPart;

	private static readonly byte[] paddingPart;

	private static readonly byte[] selectedPart;

	private static readonly byte[] spareStatePart;

	private static readonly byte[] styleHeaderPart;

	private static readonly byte[] styleEndPart;

	private static readonly byte[] secondaryStylePart;

	private static readonly byte[] maxLengthPart;

	private static readonly byte[] stateEndPart;

	private static readonly byte[] countPart;

	private static readonly byte[] namePart;

	private static readonly byte[] nameEndPart;

	private static readonly byte[] codePart;

	private static readonly byte[] codeEndPart;

	private static readonly byte[] positionPart;

	private static readonly byte[] objectNumberPart;

	private static readonly byte[] enabledPart;

	private static readonly byte[] objectHeaderPart;

	private static readonly byte[] firstTypePart;

	private static readonly byte[] secondTypePart;

	private int subtype;

	private string name;

	private mumdtg tag;

	private int extent;

	private mumdwv primaryStyle;

	private mumdwv secondaryStyle;

	private bool isSelected;

	private bool isEnabled;

	private int position;

	/// <summary>
	/// The only constructor that assigns this sets it to -1, which wcnlkk treats as "no maximum".
	/// The copy constructor leaves it at the default 0, so a copy does write the maxLengthPart
	/// fragment.
	/// </summary>
	private readonly int maxLength;

	private int code;

	private mumdye parent;

	private int column;

	private int count;

	private mumdyc owner;

	private int index;

	private int level;

	/// <summary>
	/// Readonly and taken from bjrfuv.lysxmp() in both constructors, so a copy gets its own number
	/// instead of the source's.
	/// </summary>
	private readonly int objectNumber;

	private int reference;

	private int flags;

	private int fieldType;

	/// <summary>
	/// Takes over most state from the source, including the base members bjrfuw and bjrfux. It does
	/// not take tag, isSelected, isEnabled, code, flags, parent or maxLength, so these start at
	/// their defaults.
	/// </summary>
	public mumdye(mumdye source)
		: base(source.bjrfuv)
	{
		objectNumber = bjrfuv.lysxmp();
		subtype = source.subtype;
		name = source.name;
		extent = source.extent;
		primaryStyle = source.primaryStyle;
		secondaryStyle = source.secondaryStyle;
		bjrfuw = source.bjrfuw;
		bjrfux = source.bjrfux;
		position = source.position;
		reference = source.reference;
		column = source.column;
		count = source.count;
		fieldType = source.fieldType;
		owner = source.owner;
		index = source.index;
		level = source.level;
	}

	/// <summary>
	/// Sets the default values. The -1 given to objectNumber is replaced by the lysxmp result a few
	/// lines later. The secondary style is passed in already wrapped in a mumdwv, while the primary
	/// style is wrapped by wcnljq.
	/// </summary>
	public mumdye(mumdyu document, mumdyc fieldOwner)
		: base(document)
	{
		name = mumfwt.eyypbu("", 63580);
		isEnabled = mumfwq.eyypbk(1) != 0;
		maxLength = -1;
		count = mumfwq.eyypbk(1);
		objectNumber = -1;
		fieldType = -1;
		owner = fieldOwner;
		objectNumber = bjrfuv.lysxmp();
		wcnljt(new mumdwv(bjrfuv, new mumdtm(mumfwq.eyypbk(6), mumfwq.eyypbm(121), mumfwq.eyypbk(0), new mumdtc(mumfwq.eyypbk(0), mumfwq.eyypbk(0), mumfwq.eyypbk(0)))));
		wcnljq(new mumdtm(mumfwq.eyypbk(7), mumfwq.eyypbm(121), mumfwq.eyypbk(0), new mumdtc(mumfwq.eyypbk(0), mumfwq.eyypbk(0), mumfwq.eyypbk(0))));
	}

	/// <summary>
	/// Writes the bjrgbi fragment and the encoded reference only when reference is greater than the
	/// value of eyypbk(0). Otherwise it writes nothing.
	/// </summary>
	protected void wcnlit(Stream stream)
	{
		int b = reference;
		if (b > mumfwq.eyypbk(0))
		{
			stream.Write(mumdyc.bjrgbi, mumfwq.eyypbk(0), mumdyc.bjrgbi.Length);
			byte[] a = jvaqpi(reference);
			stream.Write(a, mumfwq.eyypbk(0), a.Length);
		}
	}

	/// <summary>
	/// Adds the parent's position and extent to this position. The call is not idempotent: with
	/// position 10 and a parent at 100 with extent 20, one call gives 130 and a second call gives
	/// 250.
	/// </summary>
	protected internal void wcnliu()
	{
		if (parent != null)
		{
			position = position + parent.wcnlja() + parent.wcnlix();
		}
	}

	public int wcnliv()
	{
		return subtype;
	}

	public string wcnliw()
	{
		return name;
	}

	public int wcnlix()
	{
		return extent;
	}

	public mumdwv wcnliy()
	{
		return primaryStyle;
	}

	public mumdwv wcnliz()
	{
		return secondaryStyle;
	}

	public int wcnlja()
	{
		return position;
	}

	public int wcnljb()
	{
		return flags;
	}

	public int wcnljc()
	{
		return code;
	}

	public int wcnljd()
	{
		return reference;
	}

	public mumdye wcnlje()
	{
		return parent;
	}

	public int wcnljf()
	{
		return column;
	}

	public int wcnljg()
	{
		return count;
	}

	public int wcnljh()
	{
		return fieldType;
	}

	public mumdyc wcnlji()
	{
		return owner;
	}

	public int wcnljj()
	{
		return index;
	}

	public int wcnljk()
	{
		return level;
	}

	public bool wcnljl()
	{
		return isSelected;
	}

	public bool wcnljm()
	{
		return isEnabled;
	}

	public void wcnljn(int value)
	{
		subtype = value;
	}

	public void wcnljo(string value)
	{
		name = value;
	}

	public void wcnljp(mumdtg value)
	{
		tag = value;
	}

	/// <summary>
	/// Unlike wcnljs, which stores a ready mumdwv, this wraps the raw mumdtm in a new mumdwv tied
	/// to bjrfuv.
	/// </summary>
	public void wcnljq(mumdtm value)
	{
		primaryStyle = new mumdwv(bjrfuv, value);
	}

	public void wcnljr(int value)
	{
		extent = value;
	}

	public void wcnljs(mumdwv value)
	{
		primaryStyle = value;
	}

	public void wcnljt(mumdwv value)
	{
		secondaryStyle = value;
	}

	public void wcnlju(int value)
	{
		position = value;
	}

	public void wcnljv(bool value)
	{
		isSelected = value;
	}

	public void wcnljw(int value)
	{
		flags = value;
	}

	public void wcnljx(int value)
	{
		code = value;
	}

	public void wcnljy(int value)
	{
		reference = value;
	}

	public void wcnljz(mumdye value)
	{
		parent = value;
	}

	public void wcnlka(int value)
	{
		column = value;
	}

	public void wcnlkb(int value)
	{
		count = value;
	}

	public void wcnlkc(int value)
	{
		fieldType = value;
	}

	public void wcnlkd(mumdyc value)
	{
		owner = value;
	}

	public void wcnlke(int value)
	{
		index = value;
	}

	public void wcnlkf(int value)
	{
		level = value;
	}

	public void wcnlkg(bool value)
	{
		isEnabled = value;
	}

	/// <summary>
	/// Overrides the base write hook with no output. The records are written only by wcnlkk and
	/// wcnlki.
	/// </summary>
	public override void xtysvf(Stream stream)
	{
	}

	/// <summary>
	/// Writes the full record in a fixed order: type codes, fixed values, flags and count, optional
	/// state fragments, optional max length, then the object block with the code or the name, the
	/// style block, and a closing call to bjrfuv.lysxmr.
	/// </summary>
	public void wcnlkk(Stream stream)
	{
		byte[] a;
		stream.Write(mumdwc.bjrfuu, mumfwq.eyypbk(0), mumdwc.bjrfuu.Length);
		stream.Write(headerPart, mumfwq.eyypbk(0), headerPart.Length);
		stream.Write(firstTypePart, mumfwq.eyypbk(0), firstTypePart.Length);
		// Maps fieldType to the code that is written. Different types can map to the same code;
		// for example, fieldType 2 and 152 both write eyypbk(7). A type with no case writes
		// fieldType minus eyypbk(149) when it is at least that value, and nothing otherwise.
		switch (fieldType)
		{
		default:
			if (fieldType >= mumfwq.eyypbk(149))
			{
				a = jvaqpi(fieldType - mumfwq.eyypbk(149));
				stream.Write(a, mumfwq.eyypbk(0), a.Length);
			}
			break;
		case 1:
			a = jvaqpi(mumfwq.eyypbk(0));
			stream.Write(a, mumfwq.eyypbk(0), a.Length);
			break;
		case 2:
			a = jvaqpi(mumfwq.eyypbk(7));
			stream.Write(a, mumfwq.eyypbk(0), a.Length);
			break;
		case 3:
			a = jvaqpi(mumfwq.eyypbk(2));
			stream.Write(a, mumfwq.eyypbk(0), a.Length);
			break;
		case 4:
			a = jvaqpi(mumfwq.eyypbk(1));
			stream.Write(a, mumfwq.eyypbk(0), a.Length);
			break;
		case 5:
			a = jvaqpi(mumfwq.eyypbk(6));
			stream.Write(a, mumfwq.eyypbk(0), a.Length);
			break;
		case 149:
			a = jvaqpi(mumfwq.eyypbk(0));
			stream.Write(a, mumfwq.eyypbk(0), a.Length);
			break;
		case 150:
			a = jvaqpi(mumfwq.eyypbk(1));
			stream.Write(a, mumfwq.eyypbk(0), a.Length);
			break;
		case 151:
			a = jvaqpi(mumfwq.eyypbk(6));
			stream.Write(a, mumfwq.eyypbk(0), a.Length);
			break;
		case 152:
			a = jvaqpi(mumfwq.eyypbk(7));
			stream.Write(a, mumfwq.eyypbk(0), a.Length);
			break;
		case 153:
			a = jvaqpi(mumfwq.eyypbk(35));
			stream.Write(a, mumfwq.eyypbk(0), a.Length);
			break;
		case 154:
			a = jvaqpi(mumfwq.eyypbk(2));
			stream.Write(a, mumfwq.eyypbk(0), a.Length);
			break;
		case 155:
			a = jvaqpi(mumfwq.eyypbk(29));
			stream.Write(a, mumfwq.eyypbk(0), a.Length);
			break;
		case 156:
			a = jvaqpi(mumfwq.eyypbk(5));
			stream.Write(a, mumfwq.eyypbk(0), a.Length);
			break;
		case 3698:
			a = jvaqpi(mumfwq.eyypbk(80));
			stream.Write(a, mumfwq.eyypbk(0), a.Length);
			break;
		case 221:
			a = jvaqpi(mumfwq.eyypbk(81));
			stream.Write(a, mumfwq.eyypbk(0), a.Length);
			break;
		case 3594:
			a = jvaqpi(mumfwq.eyypbk(28));
			stream.Write(a, mumfwq.eyypbk(0), a.Length);
			break;
		}
		stream.Write(secondTypePart, mumfwq.eyypbk(0), secondTypePart.Length);
		// This switch matches the first one, so the slots after firstTypePart and secondTypePart
		// carry the same value. Change both switches together.
		switch (fieldType)
		{
		default:
			if (fieldType >= mumfwq.eyypbk(149))
			{
				a = jvaqpi(fieldType - mumfwq.eyypbk(149));
				stream.Write(a, mumfwq.eyypbk(0), a.Length);
			}
			break;
		case 1:
			a = jvaqpi(mumfwq.eyypbk(0));
			stream.Write(a, mumfwq.eyypbk(0), a.Length);
			break;
		case 2:
			a = jvaqpi(mumfwq.eyypbk(7));
			stream.Write(a, mumfwq.eyypbk(0), a.Length);
			break;
		case 3:
			a = jvaqpi(mumfwq.eyypbk(2));
			stream.Write(a, mumfwq.eyypbk(0), a.Length);
			break;
		case 4:
			a = jvaqpi(mumfwq.eyypbk(1));
			stream.Write(a, mumfwq.eyypbk(0), a.Length);
			break;
		case 5:
			a = jvaqpi(mumfwq.eyypbk(6));
			stream.Write(a, mumfwq.eyypbk(0), a.Length);
			break;
		case 149:
			a = jvaqpi(mumfwq.eyypbk(0));
			stream.Write(a, mumfwq.eyypbk(0), a.Length);
			break;
		case 150:
			a = jvaqpi(mumfwq.eyypbk(1));
			stream.Write(a, mumfwq.eyypbk(0), a.Length);
			break;
		case 151:
			a = jvaqpi(mumfwq.eyypbk(6));
			stream.Write(a, mumfwq.eyypbk(0), a.Length);
			break;
		case 152:
			a = jvaqpi(mumfwq.eyypbk(7));
			stream.Write(a, mumfwq.eyypbk(0), a.Length);
			break;
		case 153:
			a = jvaqpi(mumfwq.eyypbk(35));
			stream.Write(a, mumfwq.eyypbk(0), a.Length);
			break;
		case 154:
			a = jvaqpi(mumfwq.eyypbk(2));
			stream.Write(a, mumfwq.eyypbk(0), a.Length);
			break;
		case 155:
			a = jvaqpi(mumfwq.eyypbk(29));
			stream.Write(a, mumfwq.eyypbk(0), a.Length);
			break;
		case 156:
			a = jvaqpi(mumfwq.eyypbk(5));
			stream.Write(a, mumfwq.eyypbk(0), a.Length);
			break;
		case 3698:
			a = jvaqpi(mumfwq.eyypbk(80));
			stream.Write(a, mumfwq.eyypbk(0), a.Length);
			break;
		case 221:
			a = jvaqpi(mumfwq.eyypbk(81));
			stream.Write(a, mumfwq.eyypbk(0), a.Length);
			break;
		case 3594:
			a = jvaqpi(mumfwq.eyypbk(28));
			stream.Write(a, mumfwq.eyypbk(0), a.Length);
			break;
		}
		stream.Write(typeEndPart, mumfwq.eyypbk(0), typeEndPart.Length);
		// The slots after typeEndPart and offsetPart always receive the encoding of eyypbk(0),
		// whatever the state.
		a = jvaqpi(mumfwq.eyypbk(0));
		stream.Write(a, mumfwq.eyypbk(0), a.Length);
		stream.Write(offsetPart, mumfwq.eyypbk(0), offsetPart.Length);
		a = jvaqpi(mumfwq.eyypbk(0));
		stream.Write(a, mumfwq.eyypbk(0), a.Length);
		stream.Write(flagsPart, mumfwq.eyypbk(0), flagsPart.Length);
		a = jvaqpi(flags);
		stream.Write(a, mumfwq.eyypbk(0), a.Length);
		stream.Write(countPart, mumfwq.eyypbk(0), countPart.Length);
		a = jvaqpi(count);
		stream.Write(a, mumfwq.eyypbk(0), a.Length);
		// The enabled and selected fragments appear only when their flag is true. A false flag
		// leaves its fragment out rather than writing a value for it.
		if (isEnabled)
		{
			stream.Write(enabledPart, mumfwq.eyypbk(0), enabledPart.Length);
		}
		if (isSelected)
		{
			stream.Write(selectedPart, mumfwq.eyypbk(0), selectedPart.Length);
		}
		stream.Write(stateEndPart, mumfwq.eyypbk(0), stateEndPart.Length);
		a = jvaqpi(mumfwq.eyypbk(0));
		stream.Write(a, mumfwq.eyypbk(0), a.Length);
		stream.Write(paddingPart, mumfwq.eyypbk(0), paddingPart.Length);
		a = jvaqpi(mumfwq.eyypbk(0));
		stream.Write(a, mumfwq.eyypbk(0), a.Length);
		// The maxLength value is written, together with its fragment, only when maxLength is not
		// -1.
		if (maxLength != -1)
		{
			stream.Write(maxLengthPart, mumfwq.eyypbk(0), maxLengthPart.Length);
			a = jvaqpi(maxLength);
			stream.Write(a, mumfwq.eyypbk(0), a.Length);
		}
		stream.Write(mumdwc.bjrfuu, mumfwq.eyypbk(0), mumdwc.bjrfuu.Length);
		stream.Write(objectHeaderPart, mumfwq.eyypbk(0), objectHeaderPart.Length);
		stream.Write(objectNumberPart, mumfwq.eyypbk(0), objectNumberPart.Length);
		a = jvaqpi(objectNumber);
		stream.Write(a, mumfwq.eyypbk(0), a.Length);
		// The branch depends on whether fieldType equals eyypbk(221). Otherwise the numeric code
		// is written, with an extra encoding of eyypbk(0) in front when code is below eyypbk(17).
		// When it does equal eyypbk(221), the name goes through bjrfuv.lysxmj instead.
		if (fieldType != mumfwq.eyypbk(221))
		{
			stream.Write(codePart, mumfwq.eyypbk(0), codePart.Length);
			if (code < mumfwq.eyypbk(17))
			{
				a = jvaqpi(mumfwq.eyypbk(0));
				stream.Write(a, mumfwq.eyypbk(0), a.Length);
			}
			a = jvaqpi(code);
			stream.Write(a, mumfwq.eyypbk(0), a.Length);
			stream.Write(codeEndPart, mumfwq.eyypbk(0), codeEndPart.Length);
		}
		else
		{
			stream.Write(namePart, mumfwq.eyypbk(0), namePart.Length);
			bjrfuv.lysxmj(stream, name, mumfwq.eyypbk(0) != 0, mumfwq.eyypbk(0) != 0);
			stream.Write(nameEndPart, mumfwq.eyypbk(0), nameEndPart.Length);
		}
		stream.Write(mumdwc.bjrfur, mumfwq.eyypbk(0), mumdwc.bjrfur.Length);
		stream.Write(mumdwc.bjrfuu, mumfwq.eyypbk(0), mumdwc.bjrfuu.Length);
		stream.Write(styleHeaderPart, mumfwq.eyypbk(0), styleHeaderPart.Length);
		// When fieldType equals eyypbk(221), the secondaryStylePart fragment is left out of the
		// style block.
		if (fieldType != mumfwq.eyypbk(221))
		{
			stream.Write(secondaryStylePart, mumfwq.eyypbk(0), secondaryStylePart.Length);
		}
		stream.Write(styleEndPart, mumfwq.eyypbk(0), styleEndPart.Length);
		stream.Write(mumdwc.bjrfur, mumfwq.eyypbk(0), mumdwc.bjrfur.Length);
		stream.Write(mumdww.bjrgas, mumfwq.eyypbk(0), mumdww.bjrgas.Length);
		// The same eyypbk(221) test chooses the style: the primary style for that type, the
		// secondary style for all others.
		if (fieldType != mumfwq.eyypbk(221))
		{
			a = jvaqpi(secondaryStyle.prpggy());
			stream.Write(a, mumfwq.eyypbk(0), a.Length);
		}
		else
		{
			a = jvaqpi(primaryStyle.prpggy());
			stream.Write(a, mumfwq.eyypbk(0), a.Length);
		}
		// A string from mumfwt.eyypbu is encoded by mumdtj.vqkxrf and written as raw bytes, with
		// no jvaqpi step.
		a = mumdtj.vqkxrf(mumfwt.eyypbu("", 60828));
		stream.Write(a, mumfwq.eyypbk(0), a.Length);
		// Builds a mumdwt from the secondary style's whaixs, passes it through
		// bjrfuv.lysxml().oymcwx, and writes the resulting integer.
		a = jvaqpi(bjrfuv.lysxml().oymcwx(new mumdwt(bjrfuv, wcnliz().whaixs)));
		stream.Write(a, mumfwq.eyypbk(0), a.Length);
		wcnlkh(stream);
		stream.Write(mumdwc.bjrfur, mumfwq.eyypbk(0), mumdwc.bjrfur.Length);
		bjrfuv.lysxmr(stream);
	}

	/// <summary>
	/// Writes the short record: a header, the bjrfux fragment when that flag is set, a fragment
	/// chosen by subtype, the shared wcnlkh output, a scaled style value and, for nested objects,
	/// the position.
	/// </summary>
	public void wcnlki(Stream stream)
	{
		stream.Write(mumdwk.bjrfvp, mumfwq.eyypbk(0), mumdwk.bjrfvp.Length);
		if (bjrfux)
		{
			stream.Write(mumdwk.bjrfux, mumfwq.eyypbk(0), mumdwk.bjrfux.Length);
		}
		// Subtypes 3 and 8 share one fragment. Any subtype other than 0, 1, 2, 3 or 8 writes no
		// subtype fragment.
		switch (subtype)
		{
		case 0:
			stream.Write(mumdwx.fmeiqu, mumfwq.eyypbk(0), mumdwx.fmeiqu.Length);
			break;
		case 2:
			stream.Write(mumdwx.fmeiqv, mumfwq.eyypbk(0), mumdwx.fmeiqv.Length);
			break;
		case 1:
			stream.Write(mumdwx.fmeiqs, mumfwq.eyypbk(0), mumdwx.fmeiqs.Length);
			break;
		case 3:
		case 8:
			stream.Write(mumdwx.fmeiqt, mumfwq.eyypbk(0), mumdwx.fmeiqt.Length);
			break;
		}
		wcnlkh(stream);
		stream.Write(mumdwv.fmeipy, mumfwq.eyypbk(0), mumdwv.fmeipy.Length);
		// The secondary style's prpggz value is multiplied by eyypbk(6) before it is encoded.
		byte[] a = jvaqpi(secondaryStyle.prpggz() * mumfwq.eyypbk(6));
		stream.Write(a, mumfwq.eyypbk(0), a.Length);
		// The position is written only when level is greater than eyypbk(0). If wcnliu has run, it
		// already includes the parent's offset.
		if (level > mumfwq.eyypbk(0))
		{
			stream.Write(positionPart, mumfwq.eyypbk(0), positionPart.Length);
			a = jvaqpi(position);
			stream.Write(a, mumfwq.eyypbk(0), a.Length);
		}
	}
}
