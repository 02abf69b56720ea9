/*
 * Holds one level's formatting for an fvdyks list (indents, alignment, start number, marker text,
 * fonts and a type code) and writes it to a Stream as keyword byte arrays followed by the bytes
 * mvwhek produces for numbers. Callers create it with one of the two constructors and then adjust
 * it through the plain getter and setter methods. yprnwz writes the full definition, choosing
 * format codes from listType. gajryq writes alignment, font size and indent, and gajrxb writes the
 * nesting level. gajrxc folds the previous level's offsets into leftIndent, so it should run
 * before gajryq writes that value.
 */
using System.IO;
namespace IronPdf.Extensions
{
	internal sealed partial class fvdyku : fvdyis, fvdyiq, fvdyip, fvdygs
	{
		public const int ejuybl = 2;
		public const int ejuybm = 1;
		public const int ejuybn = 0;
		public const int ejuybo = 1000;
		public const int ejuybp = 1022;
		public const int ejuybq = 1000;
		public const int ejuybr = 1023;
		public const int ejuybs = 1006;
		public const int ejuybt = 3;
		public const int ejuybu = 5;
		public const int ejuybv = 1004;
		public const int ejuybw = 1002;
		public const int ejuybx = 1255;
		public const int ejuyby = 1;
		public const int ejuybz = 1005;
		public const int ejuyca = 1007;
		public const int ejuycb = -1;
		public const int ejuycc = 2;
		public const int ejuycd = 4;
		public const int ejuyce = 1003;
		public const int ejuycf = 1001;
		private static readonly byte[] Keyword01;
		private static readonly byte[] Keyword02;
		private static readonly byte[] Keyword03;
		private static readonly byte[] Keyword04;
		private static readonly byte[] Keyword05;
		private static readonly byte[] Keyword06;
		private static readonly byte[] Keyword07;
		private static readonly byte[] Keyword08;
		private static readonly byte[] Keyword09;
		private static readonly byte[] Keyword10;
		private static readonly byte[] Keyword11;
		private static readonly byte[] Keyword12;
		private static readonly byte[] Keyword13;
		private static readonly byte[] Keyword14;
		private static readonly byte[] Keyword15;
		private static readonly byte[] Keyword16;
		private static readonly byte[] Keyword17;
		private static readonly byte[] Keyword18;
		private static readonly byte[] Keyword19;
		private static readonly byte[] Keyword20;
		private static readonly byte[] Keyword21;
		private static readonly byte[] Keyword22;
		private static readonly byte[] Keyword23;
		private static readonly byte[] Keyword24;
		private int alignment;
		private string bulletCharacter;
		private fvdyfw listFont;
		private int firstIndent;
		private fvdyjl bulletFont;
		private fvdyjl numberFont;
		private bool omitMarker;
		private bool hasFollow;
		private int leftIndent;
		/// <summary>
		/// Starts at -1 in the second constructor, and yprnwz writes Keyword12 with this value only
		/// when it is not -1; the copy constructor does not assign it.
		/// </summary>
		private readonly int templateId;
		private int levelTextNumber;
		/// <summary>
		/// Link read only by gajrxc to add up indents along the chain of levels.
		/// </summary>
		private fvdyku previousLevel;
		private int levelIndex;
		private int startValue;
		private fvdyks parentList;
		private int rightIndent;
		private int tabSetting;
		/// <summary>
		/// Taken from ejuxuk.neyfcs() in both constructors, so a copy gets a new id rather than the
		/// source's id; yprnwz writes it after Keyword20.
		/// </summary>
		private readonly int levelId;
		private int nestingLevel;
		private int followValue;
		/// <summary>
		/// Chooses the codes written after Keyword23 and Keyword24, and whether yprnwz writes a
		/// level-text number or the bulletCharacter string; it starts at -1 in the second
		/// constructor.
		/// </summary>
		private int listType;
		/// <summary>
		/// Copies the settings of other into an instance on the same document, but takes a fresh
		/// levelId. previousLevel, hasFollow, omitMarker, followValue, levelTextNumber, listFont
		/// and templateId are not copied and keep their default values.
		/// </summary>
		public fvdyku(fvdyku other) : base(other.ejuxuk)
		{
			levelId = ejuxuk.neyfcs();
			parentList = other.parentList;
			leftIndent = other.leftIndent;
			tabSetting = other.tabSetting;
			numberFont = other.numberFont;
			firstIndent = other.firstIndent;
			nestingLevel = other.nestingLevel;
			ejuxul = other.ejuxul;
			rightIndent = other.rightIndent;
			startValue = other.startValue;
			ejuxum = other.ejuxum;
			bulletCharacter = other.bulletCharacter;
			bulletFont = other.bulletFont;
			levelIndex = other.levelIndex;
			alignment = other.alignment;
			listType = other.listType;
		}
		/// <summary>
		/// Creates a level for list on document with a default marker string from fvedlo.igfdbp and
		/// start and follow values from fvedlp.igfdbs. It also builds separate default number and
		/// bullet font objects, which differ only in their first fvdygc argument.
		/// </summary>
		public fvdyku(fvdylk document, fvdyks list) : base(document)
		{
			bulletCharacter = fvedlo.igfdbp(507766);
			hasFollow = (fvedlp.igfdbs(1) != 0);
			templateId = -1;
			startValue = fvedlp.igfdbs(1);
			levelId = -1;
			listType = -1;
			parentList = list;
			// Overwrites the -1 set just above, so the level always carries an id drawn from the
			// document.
			levelId = ejuxuk.neyfcs();
			gajryb(new fvdyjl(ejuxuk, new fvdygc(fvedlp.igfdbs(2), fvedlp.igfdbu(121), fvedlp.igfdbs(0), new fvdyfs(fvedlp.igfdbs(0), fvedlp.igfdbs(0), fvedlp.igfdbs(0)))));
			// gajrxy wraps the fvdygc in a new fvdyjl bound to this document, while gajryb above
			// takes an fvdyjl that is already built.
			gajrxy(new fvdygc(fvedlp.igfdbs(3), fvedlp.igfdbu(121), fvedlp.igfdbs(0), new fvdyfs(fvedlp.igfdbs(0), fvedlp.igfdbs(0), fvedlp.igfdbs(0))));
		}
		/// <summary>
		/// Writes nothing unless nestingLevel is greater than fvedlp.igfdbs(0); otherwise it writes
		/// the fvdyks.ejuyax keyword followed by the number's bytes.
		/// </summary>
		protected void gajrxb(Stream result)
		{
			if (nestingLevel > fvedlp.igfdbs(0))
			{
				result.Write(fvdyks.ejuyax, fvedlp.igfdbs(0), fvdyks.ejuyax.Length);
				byte[] array = mvwhek(nestingLevel);
				result.Write(array, fvedlp.igfdbs(0), array.Length);
			}
		}
		/// <summary>
		/// Adds the previous level's leftIndent and firstIndent to this one. For example, 360 plus
		/// a previous 720 and -360 gives 360. It is not idempotent: a second call adds the offsets
		/// again. The previous level should be processed first if its own indent is meant to
		/// include earlier levels.
		/// </summary>
		protected internal void gajrxc()
		{
			if (previousLevel != null)
			{
				leftIndent += previousLevel.gajrxi() + previousLevel.gajrxf();
			}
		}
		public int gajrxd()
		{
			return alignment;
		}
		public string gajrxe()
		{
			return bulletCharacter;
		}
		public int gajrxf()
		{
			return firstIndent;
		}
		public fvdyjl gajrxg()
		{
			return bulletFont;
		}
		public fvdyjl gajrxh()
		{
			return numberFont;
		}
		public int gajrxi()
		{
			return leftIndent;
		}
		public int gajrxj()
		{
			return followValue;
		}
		public int gajrxk()
		{
			return levelTextNumber;
		}
		public int gajrxl()
		{
			return nestingLevel;
		}
		public fvdyku gajrxm()
		{
			return previousLevel;
		}
		public int gajrxn()
		{
			return levelIndex;
		}
		public int gajrxo()
		{
			return startValue;
		}
		public int gajrxp()
		{
			return listType;
		}
		public fvdyks gajrxq()
		{
			return parentList;
		}
		public int gajrxr()
		{
			return rightIndent;
		}
		public int gajrxs()
		{
			return tabSetting;
		}
		public bool gajrxt()
		{
			return omitMarker;
		}
		public bool gajrxu()
		{
			return hasFollow;
		}
		public void gajrxv(int value)
		{
			alignment = value;
		}
		public void gajrxw(string value)
		{
			bulletCharacter = value;
		}
		public void gajrxx(fvdyfw value)
		{
			listFont = value;
		}
		/// <summary>
		/// Wraps value in a new fvdyjl, whereas gajrya stores a caller-built fvdyjl as is; both
		/// replace bulletFont.
		/// </summary>
		public void gajrxy(fvdygc value)
		{
			bulletFont = new fvdyjl(ejuxuk, value);
		}
		public void gajrxz(int value)
		{
			firstIndent = value;
		}
		public void gajrya(fvdyjl value)
		{
			bulletFont = value;
		}
		public void gajryb(fvdyjl value)
		{
			numberFont = value;
		}
		public void gajryc(int value)
		{
			leftIndent = value;
		}
		public void gajryd(bool value)
		{
			omitMarker = value;
		}
		public void gajrye(int value)
		{
			followValue = value;
		}
		public void gajryf(int value)
		{
			levelTextNumber = value;
		}
		public void gajryg(int value)
		{
			nestingLevel = value;
		}
		public void gajryh(fvdyku value)
		{
			previousLevel = value;
		}
		public void gajryi(int value)
		{
			levelIndex = value;
		}
		public void gajryj(int value)
		{
			startValue = value;
		}
		public void gajryk(int value)
		{
			listType = value;
		}
		public void gajryl(fvdyks value)
		{
			parentList = value;
		}
		public void gajrym(int value)
		{
			rightIndent = value;
		}
		public void gajryn(int value)
		{
			tabSetting = value;
		}
		public void gajryo(bool value)
		{
			hasFollow = value;
		}
		/// <summary>
		/// Left empty, so writing through this override emits nothing; the definition is written by
		/// yprnwz instead.
		/// </summary>
		public override void yprnwy(Stream result)
		{
		}
		/// <summary>
		/// Writes the full definition in a fixed order. First come the two type codes, then several
		/// counters (two written as the number from igfdbs(0), plus followValue and startValue).
		/// Next come the optional Keyword21 and Keyword07 flags, two more numbers from igfdbs(0),
		/// the optional templateId, and a group holding levelId and either the level-text number or
		/// the bullet string. Then come a second group, the font references, gajryp's output and
		/// finally ejuxuk.neyfcu. Each ejuxuj write is closed later by an ejuxug write: the first
		/// is closed after gajryp, and the inner two by their own groups.
		/// </summary>
		public void yprnwz(Stream result)
		{
			result.Write(fvdyis.ejuxuj, fvedlp.igfdbs(0), fvdyis.ejuxuj.Length);
			result.Write(Keyword01, fvedlp.igfdbs(0), Keyword01.Length);
			result.Write(Keyword23, fvedlp.igfdbs(0), Keyword23.Length);
			byte[] array2 = null;
			// Chooses the code written after Keyword23. Values up to igfdbs(4466) go through a
			// switch on the offset from igfdbs(1). Offsets outside 0 to 4 fall to a second switch
			// on the offset from igfdbs(61). Three larger values are matched one by one.
			if (listType <= fvedlp.igfdbs(4466))
			{
				switch (listType - fvedlp.igfdbs(1))
				{
				case 0:
					array2 = mvwhek(fvedlp.igfdbs(0));
					break;
				case 1:
					array2 = mvwhek(fvedlp.igfdbs(3));
					break;
				case 2:
					array2 = mvwhek(fvedlp.igfdbs(13));
					break;
				case 3:
					array2 = mvwhek(fvedlp.igfdbs(1));
					break;
				case 4:
					array2 = mvwhek(fvedlp.igfdbs(2));
					break;
				default:
					switch (listType - fvedlp.igfdbs(61))
					{
					case 0:
						array2 = mvwhek(fvedlp.igfdbs(0));
						break;
					case 1:
						array2 = mvwhek(fvedlp.igfdbs(1));
						break;
					case 2:
						array2 = mvwhek(fvedlp.igfdbs(2));
						break;
					case 3:
						array2 = mvwhek(fvedlp.igfdbs(3));
						break;
					case 4:
						array2 = mvwhek(fvedlp.igfdbs(33));
						break;
					case 5:
						array2 = mvwhek(fvedlp.igfdbs(13));
						break;
					case 6:
						array2 = mvwhek(fvedlp.igfdbs(26));
						break;
					case 7:
						array2 = mvwhek(fvedlp.igfdbs(32));
						break;
					}
					break;
				}
			}
			else if (listType == fvedlp.igfdbs(4467))
			{
				array2 = mvwhek(fvedlp.igfdbs(86));
			}
			else if (listType == fvedlp.igfdbs(1276))
			{
				array2 = mvwhek(fvedlp.igfdbs(87));
			}
			else if (listType == fvedlp.igfdbs(4363))
			{
				array2 = mvwhek(fvedlp.igfdbs(25));
			}
			// Fallback when no case matched: a listType at or above igfdbs(61) writes its offset
			// from that value. If still nothing matched, no code is written between the keywords.
			if (array2 == null && listType >= fvedlp.igfdbs(61))
			{
				array2 = mvwhek(listType - fvedlp.igfdbs(61));
			}
			if (array2 != null)
			{
				result.Write(array2, fvedlp.igfdbs(0), array2.Length);
			}
			result.Write(Keyword24, fvedlp.igfdbs(0), Keyword24.Length);
			// Repeats the same selection for the code after Keyword24, so both positions always
			// carry the same code; a change to one mapping must be made to both.
			array2 = null;
			if (listType <= fvedlp.igfdbs(4466))
			{
				switch (listType - fvedlp.igfdbs(1))
				{
				case 0:
					array2 = mvwhek(fvedlp.igfdbs(0));
					break;
				case 1:
					array2 = mvwhek(fvedlp.igfdbs(3));
					break;
				case 2:
					array2 = mvwhek(fvedlp.igfdbs(13));
					break;
				case 3:
					array2 = mvwhek(fvedlp.igfdbs(1));
					break;
				case 4:
					array2 = mvwhek(fvedlp.igfdbs(2));
					break;
				default:
					switch (listType - fvedlp.igfdbs(61))
					{
					case 0:
						array2 = mvwhek(fvedlp.igfdbs(0));
						break;
					case 1:
						array2 = mvwhek(fvedlp.igfdbs(1));
						break;
					case 2:
						array2 = mvwhek(fvedlp.igfdbs(2));
						break;
					case 3:
						array2 = mvwhek(fvedlp.igfdbs(3));
						break;
					case 4:
						array2 = mvwhek(fvedlp.igfdbs(33));
						break;
					case 5:
						array2 = mvwhek(fvedlp.igfdbs(13));
						break;
					case 6:
						array2 = mvwhek(fvedlp.igfdbs(26));
						break;
					case 7:
						array2 = mvwhek(fvedlp.igfdbs(32));
						break;
					}
					break;
				}
			}
			else if (listType == fvedlp.igfdbs(4467))
			{
				array2 = mvwhek(fvedlp.igfdbs(86));
			}
			else if (listType == fvedlp.igfdbs(1276))
			{
				array2 = mvwhek(fvedlp.igfdbs(87));
			}
			else if (listType == fvedlp.igfdbs(4363))
			{
				array2 = mvwhek(fvedlp.igfdbs(25));
			}
			if (array2 == null && listType >= fvedlp.igfdbs(61))
			{
				array2 = mvwhek(listType - fvedlp.igfdbs(61));
			}
			if (array2 != null)
			{
				result.Write(array2, fvedlp.igfdbs(0), array2.Length);
			}
			result.Write(Keyword02, fvedlp.igfdbs(0), Keyword02.Length);
			byte[] array = mvwhek(fvedlp.igfdbs(0));
			result.Write(array, fvedlp.igfdbs(0), array.Length);
			result.Write(Keyword03, fvedlp.igfdbs(0), Keyword03.Length);
			array = mvwhek(fvedlp.igfdbs(0));
			result.Write(array, fvedlp.igfdbs(0), array.Length);
			result.Write(Keyword05, fvedlp.igfdbs(0), Keyword05.Length);
			array = mvwhek(followValue);
			result.Write(array, fvedlp.igfdbs(0), array.Length);
			result.Write(Keyword14, fvedlp.igfdbs(0), Keyword14.Length);
			array = mvwhek(startValue);
			result.Write(array, fvedlp.igfdbs(0), array.Length);
			// Keyword21 is written only while hasFollow is set, and Keyword07 only while
			// omitMarker is false.
			if (hasFollow)
			{
				result.Write(Keyword21, fvedlp.igfdbs(0), Keyword21.Length);
			}
			if (!omitMarker)
			{
				result.Write(Keyword07, fvedlp.igfdbs(0), Keyword07.Length);
			}
			result.Write(Keyword13, fvedlp.igfdbs(0), Keyword13.Length);
			array = mvwhek(fvedlp.igfdbs(0));
			result.Write(array, fvedlp.igfdbs(0), array.Length);
			result.Write(Keyword06, fvedlp.igfdbs(0), Keyword06.Length);
			array = mvwhek(fvedlp.igfdbs(0));
			result.Write(array, fvedlp.igfdbs(0), array.Length);
			if (templateId != -1)
			{
				result.Write(Keyword12, fvedlp.igfdbs(0), Keyword12.Length);
				array = mvwhek(templateId);
				result.Write(array, fvedlp.igfdbs(0), array.Length);
			}
			result.Write(fvdyis.ejuxuj, fvedlp.igfdbs(0), fvdyis.ejuxuj.Length);
			result.Write(Keyword22, fvedlp.igfdbs(0), Keyword22.Length);
			result.Write(Keyword20, fvedlp.igfdbs(0), Keyword20.Length);
			byte[] array3 = mvwhek(levelId);
			result.Write(array3, fvedlp.igfdbs(0), array3.Length);
			// Every listType except igfdbs(1276) writes Keyword17, the levelTextNumber and
			// Keyword18. Values below igfdbs(14) get the bytes for igfdbs(0) written in front, a
			// padding digit. The igfdbs(1276) type instead writes bulletCharacter through
			// ejuxuk.neyfcm between Keyword15 and Keyword16.
			if (listType != fvedlp.igfdbs(1276))
			{
				result.Write(Keyword17, fvedlp.igfdbs(0), Keyword17.Length);
				if (levelTextNumber < fvedlp.igfdbs(14))
				{
					array = mvwhek(fvedlp.igfdbs(0));
					result.Write(array, fvedlp.igfdbs(0), array.Length);
				}
				array2 = mvwhek(levelTextNumber);
				result.Write(array2, fvedlp.igfdbs(0), array2.Length);
				result.Write(Keyword18, fvedlp.igfdbs(0), Keyword18.Length);
			}
			else
			{
				result.Write(Keyword15, fvedlp.igfdbs(0), Keyword15.Length);
				ejuxuk.neyfcm(result, bulletCharacter, fvedlp.igfdbs(0) != 0, fvedlp.igfdbs(0) != 0);
				result.Write(Keyword16, fvedlp.igfdbs(0), Keyword16.Length);
			}
			result.Write(fvdyis.ejuxug, fvedlp.igfdbs(0), fvdyis.ejuxug.Length);
			result.Write(fvdyis.ejuxuj, fvedlp.igfdbs(0), fvdyis.ejuxuj.Length);
			result.Write(Keyword09, fvedlp.igfdbs(0), Keyword09.Length);
			// Keyword11 is added for the same non-bullet types that write a level-text number
			// above; Keyword11 and Keyword15 are built from the same igfdbp argument, as are
			// Keyword10 and Keyword16.
			if (listType != fvedlp.igfdbs(1276))
			{
				result.Write(Keyword11, fvedlp.igfdbs(0), Keyword11.Length);
			}
			result.Write(Keyword10, fvedlp.igfdbs(0), Keyword10.Length);
			result.Write(fvdyis.ejuxug, fvedlp.igfdbs(0), fvdyis.ejuxug.Length);
			result.Write(fvdyjm.ejuyah, fvedlp.igfdbs(0), fvdyjm.ejuyah.Length);
			// The font reference follows the marker kind: numberFont's neobtr value, or
			// bulletFont's for the igfdbs(1276) type.
			if (listType != fvedlp.igfdbs(1276))
			{
				array = mvwhek(numberFont.neobtr());
				result.Write(array, fvedlp.igfdbs(0), array.Length);
			}
			else
			{
				array = mvwhek(bulletFont.neobtr());
				result.Write(array, fvedlp.igfdbs(0), array.Length);
			}
			byte[] array4 = fvdyfz.xkbtls(fvedlo.igfdbp(507771));
			result.Write(array4, fvedlp.igfdbs(0), array4.Length);
			// This index is always looked up from numberFont's njronc through the document's
			// neyfco registry, even when bulletFont was referenced just above.
			array = mvwhek(ejuxuk.neyfco().omukeg(new fvdyjj(ejuxuk, gajrxh().njronc)));
			result.Write(array, fvedlp.igfdbs(0), array.Length);
			gajryp(result);
			result.Write(fvdyis.ejuxug, fvedlp.igfdbs(0), fvdyis.ejuxug.Length);
			ejuxuk.neyfcu(result);
		}
		/// <summary>
		/// Writes ejuxve, the ejuxum flag when set, one alignment keyword, gajryp's output, and the
		/// font size as numberFont.neobts() times igfdbs(2). It then writes the indent.
		/// </summary>
		public void gajryq(Stream result)
		{
			result.Write(fvdyja.ejuxve, fvedlp.igfdbs(0), fvdyja.ejuxve.Length);
			if (ejuxum)
			{
				result.Write(fvdyja.ejuxum, fvedlp.igfdbs(0), fvdyja.ejuxum.Length);
			}
			// Only alignment values 0, 1, 2, 3 and 8 write a keyword, with 3 and 8 sharing one;
			// any other value writes none.
			switch (alignment)
			{
			case 0:
				result.Write(fvdyjn.effigb, fvedlp.igfdbs(0), fvdyjn.effigb.Length);
				break;
			case 2:
				result.Write(fvdyjn.effigc, fvedlp.igfdbs(0), fvdyjn.effigc.Length);
				break;
			case 1:
				result.Write(fvdyjn.effifz, fvedlp.igfdbs(0), fvdyjn.effifz.Length);
				break;
			case 3:
			case 8:
				result.Write(fvdyjn.effiga, fvedlp.igfdbs(0), fvdyjn.effiga.Length);
				break;
			}
			gajryp(result);
			result.Write(fvdyjl.effiff, fvedlp.igfdbs(0), fvdyjl.effiff.Length);
			byte[] array = mvwhek(numberFont.neobts() * fvedlp.igfdbs(2));
			result.Write(array, fvedlp.igfdbs(0), array.Length);
			// Keyword19 is emitted only when tabSetting is greater than igfdbs(0), and what
			// follows it is leftIndent, not tabSetting, so gajrxc should already have run.
			if (tabSetting > fvedlp.igfdbs(0))
			{
				result.Write(Keyword19, fvedlp.igfdbs(0), Keyword19.Length);
				array = mvwhek(leftIndent);
				result.Write(array, fvedlp.igfdbs(0), array.Length);
			}
		}
		/// <summary>
		/// Builds each keyword once per process by passing a string from fvedlo.igfdbp to
		/// fvdyfz.xkbtls. The instance writers then reuse these shared byte arrays and must not
		/// modify them.
		/// </summary>
		static fvdyku()
		{
			Keyword01 = fvdyfz.xkbtls(fvedlo.igfdbp(507775));
			Keyword02 = fvdyfz.xkbtls(fvedlo.igfdbp(507716));
			Keyword03 = fvdyfz.xkbtls(fvedlo.igfdbp(507601));
			Keyword04 = fvdyfz.xkbtls(fvedlo.igfdbp(507615));
			Keyword05 = fvdyfz.xkbtls(fvedlo.igfdbp(507572));
			Keyword06 = fvdyfz.xkbtls(fvedlo.igfdbp(507630));
			Keyword07 = fvdyfz.xkbtls(fvedlo.igfdbp(507669));
			Keyword08 = fvdyfz.xkbtls(fvedlo.igfdbp(507556));
			Keyword09 = fvdyfz.xkbtls(fvedlo.igfdbp(507729));
			Keyword10 = fvdyfz.xkbtls(fvedlo.igfdbp(507731));
			Keyword11 = fvdyfz.xkbtls(fvedlo.igfdbp(507708));
			Keyword12 = fvdyfz.xkbtls(fvedlo.igfdbp(507655));
			Keyword13 = fvdyfz.xkbtls(fvedlo.igfdbp(507537));
			Keyword14 = fvdyfz.xkbtls(fvedlo.igfdbp(507641));
			Keyword15 = fvdyfz.xkbtls(fvedlo.igfdbp(507708));
			Keyword16 = fvdyfz.xkbtls(fvedlo.igfdbp(507731));
			Keyword17 = fvdyfz.xkbtls(fvedlo.igfdbp(507555));
			Keyword18 = fvdyfz.xkbtls(fvedlo.igfdbp(507711));
			Keyword19 = fvdyfz.xkbtls(fvedlo.igfdbp(507665));
			Keyword20 = fvdyfz.xkbtls(fvedlo.igfdbp(507688));
			Keyword21 = fvdyfz.xkbtls(fvedlo.igfdbp(507527));
			Keyword22 = fvdyfz.xkbtls(fvedlo.igfdbp(507617));
			Keyword23 = fvdyfz.xkbtls(fvedlo.igfdbp(507595));
			Keyword24 = fvdyfz.xkbtls(fvedlo.igfdbp(507683));
		}
	}
}
