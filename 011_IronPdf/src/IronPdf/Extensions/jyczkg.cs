/*
 * Holds the settings of one list level (number format, start value, indents, tab position, fonts,
 * parent level and owning list) and writes them to a stream as fixed byte tokens from static
 * arrays, each followed where needed by an integer encoded with rfprav. yvufcp writes the full
 * level definition, nyyvgb writes the alignment, indent and font tokens for text at this level,
 * and both use nyyvga(Stream) for the indent and tab values. nyyvfz() folds the parent level's
 * indents into this level's leftIndent, so it has to run before either writer. The copy
 * constructor clones another level's settings but takes a new templateId from the shared base
 * object opiaew.
 */
using System.IO;
namespace IronPdf.Extensions {
	internal class jyczkg : jyczie, jyczic, jyczib, jyczge {
		public const int opialx = 2;
		public const int opialy = 1;
		public const int opialz = 0;
		public const int opiama = 1000;
		public const int opiamb = 1022;
		public const int opiamc = 1000;
		public const int opiamd = 1023;
		public const int opiame = 1006;
		public const int opiamf = 3;
		public const int opiamg = 5;
		public const int opiamh = 1004;
		public const int opiami = 1002;
		public const int opiamj = 1255;
		public const int opiamk = 1;
		public const int opiaml = 1005;
		public const int opiamm = 1007;
		public const int opiamn = -1;
		public const int opiamo = 2;
		public const int opiamp = 4;
		public const int opiamq = 1003;
		public const int opiamr = 1001;
		/// <summary>
		/// Fixed byte tokens that the writer methods write whole, each using its own Length.
		/// </summary>
		private static readonly byte[] LevelOpenBytes;
		private static readonly byte[] LevelJustificationBytes;
		private static readonly byte[] LevelJustificationNBytes;
		private static readonly byte[] FirstLineIndentBytes;
		private static readonly byte[] LevelFollowBytes;
		private static readonly byte[] LevelIndentBytes;
		private static readonly byte[] LevelNoRestartBytes;
		private static readonly byte[] LevelReservedBytes;
		private static readonly byte[] LevelNumbersBytes;
		private static readonly byte[] LevelNumbersEndBytes;
		private static readonly byte[] LevelNumbersPlaceholderBytes;
		private static readonly byte[] LevelPictureBytes;
		private static readonly byte[] LevelSpaceBytes;
		private static readonly byte[] LevelStartAtBytes;
		private static readonly byte[] BulletTextOpenBytes;
		private static readonly byte[] BulletTextCloseBytes;
		private static readonly byte[] NumberTextOpenBytes;
		private static readonly byte[] NumberTextCloseBytes;
		private static readonly byte[] LineIndentBytes;
		private static readonly byte[] LevelTemplateIdBytes;
		private static readonly byte[] LevelLegalBytes;
		private static readonly byte[] LevelTextBytes;
		private static readonly byte[] LevelNumberFormatBytes;
		private static readonly byte[] LevelNumberFormatNBytes;
		private int alignment;
		private string levelText;
		private jyczfi picture;
		private int firstLineIndent;
		private jyczix bulletFont;
		private jyczix numberFont;
		private bool noRestart;
		private bool legal;
		private int leftIndent;
		/// <summary>
		/// The copy constructor sets this to -1, and yvufcp writes the picture token only when the
		/// value differs from -1.
		/// </summary>
		private readonly int pictureIndex;
		private int levelTextLength;
		/// <summary>
		/// Parent level whose leftIndent and firstLineIndent nyyvfz() adds into this level's
		/// leftIndent; when null, nyyvfz() changes nothing.
		/// </summary>
		private jyczkg parentLevel;
		private int levelIndex;
		private int startAt;
		private jyczke list;
		private int tabPosition;
		private int indentMode;
		/// <summary>
		/// Set once in the constructor from opiaew.avkf() and written after LevelTemplateIdBytes.
		/// </summary>
		private readonly int templateId;
		private int listOverrideIndex;
		private int follow;
		private int numberFormat;
		/// <summary>
		/// Copies every setting except picture, noRestart, legal, follow, levelTextLength and
		/// parentLevel, which keep their defaults until the setters run; templateId is drawn anew
		/// from opiaew.avkf(), and pictureIndex is reset to -1.
		/// </summary>
		public jyczkg(jyczkg source) : base(source.opiaew) {
			templateId = opiaew.avkf();
			pictureIndex = -1;
			alignment = source.alignment;
			opiaex = source.opiaex;
			startAt = source.startAt;
			tabPosition = source.tabPosition;
			levelText = source.levelText;
			opiaey = source.opiaey;
			bulletFont = source.bulletFont;
			leftIndent = source.leftIndent;
			indentMode = source.indentMode;
			levelIndex = source.levelIndex;
			firstLineIndent = source.firstLineIndent;
			numberFormat = source.numberFormat;
			list = source.list;
			numberFont = source.numberFont;
			listOverrideIndex = source.listOverrideIndex;
		}
		/// <summary>
		/// Writes the jyczke.opialj token and the encoded listOverrideIndex, or nothing at all when
		/// the index is not greater than jydelg.pobmof(0).
		/// </summary>
		protected void nyyvfz(Stream stream) {
			if (listOverrideIndex <= jydelg.pobmof(0)) {
				return;
			}
			stream.Write(jyczke.opialj, jydelg.pobmof(0), jyczke.opialj.Length);
			byte[] bytes = rfprav(listOverrideIndex);
			stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
		}
		/// <summary>
		/// Uses the parent's current values, so a parent has to be adjusted before its children.
		/// For example, a parent with leftIndent 720 and firstLineIndent -360 raises this level's
		/// leftIndent by 360. Every call adds again, so calling it twice on one level doubles the
		/// added amount.
		/// </summary>
		protected internal void nyyvfz() {
			if (parentLevel != null) {
				leftIndent += parentLevel.nyyvgb() + parentLevel.nyyvga();
			}
		}
		public int avjn() {
			return alignment;
		}
		public string avjo() {
			return levelText;
		}
		public int nyyvga() {
			return firstLineIndent;
		}
		public jyczix avjp() {
			return bulletFont;
		}
		public jyczix avjt() {
			return numberFont;
		}
		public int nyyvgb() {
			return leftIndent;
		}
		public int nyyvgc() {
			return follow;
		}
		public int nyyvgd() {
			return levelTextLength;
		}
		public int nyyvge() {
			return listOverrideIndex;
		}
		public jyczkg avjq() {
			return parentLevel;
		}
		public int nyyvgf() {
			return levelIndex;
		}
		public int nyyvgg() {
			return startAt;
		}
		public int nyyvgh() {
			return numberFormat;
		}
		public jyczke avjr() {
			return list;
		}
		public int nyyvgi() {
			return tabPosition;
		}
		public int nyyvgj() {
			return indentMode;
		}
		public bool avjs() {
			return noRestart;
		}
		public bool avju() {
			return legal;
		}
		public void nyyvfz(int value) {
			alignment = value;
		}
		public void nyyvfz(string value) {
			levelText = value;
		}
		public void nyyvfz(jyczfi value) {
			picture = value;
		}
		/// <summary>
		/// Unlike the jyczix overload, wraps the value in a new jyczix bound to opiaew before
		/// storing it as bulletFont.
		/// </summary>
		public void nyyvfz(jyczfo value) {
			bulletFont = new jyczix(opiaew, value);
		}
		/// <summary>
		/// Setters are overloads told apart by parameter type, and their names follow the getters:
		/// nyyvga(int) sets firstLineIndent, which nyyvga() returns, while nyyvga(jyczix) sets
		/// numberFont and nyyvga(bool) sets legal.
		/// </summary>
		public void nyyvga(int value) {
			firstLineIndent = value;
		}
		public void nyyvfz(jyczix value) {
			bulletFont = value;
		}
		public void nyyvga(jyczix value) {
			numberFont = value;
		}
		public void nyyvgb(int value) {
			leftIndent = value;
		}
		public void nyyvfz(bool value) {
			noRestart = value;
		}
		public void nyyvgc(int value) {
			follow = value;
		}
		public void nyyvgd(int value) {
			levelTextLength = value;
		}
		public void nyyvge(int value) {
			listOverrideIndex = value;
		}
		public void nyyvfz(jyczkg value) {
			parentLevel = value;
		}
		public void nyyvgf(int value) {
			levelIndex = value;
		}
		public void nyyvgg(int value) {
			startAt = value;
		}
		public void nyyvgh(int value) {
			numberFormat = value;
		}
		public void nyyvfz(jyczke value) {
			list = value;
		}
		public void nyyvgi(int value) {
			tabPosition = value;
		}
		public void nyyvgj(int value) {
			indentMode = value;
		}
		public void nyyvga(bool value) {
			legal = value;
		}
		public override void yvufco(Stream stream) {
		}
		/// <summary>
		/// Output order is: opening tokens, the number format code written twice, justification,
		/// follow, start value, the optional legal and no-restart flags, space and indent, the
		/// optional picture, then a group holding the template id and level text, a group holding
		/// the level-number tokens, and finally the font index, the value from ceypkc and the
		/// indents.
		/// </summary>
		public void yvufcp(Stream stream) {
			byte[] bytes;
			stream.Write(jyczie.opiaev, jydelg.pobmof(0), jyczie.opiaev.Length);
			stream.Write(LevelOpenBytes, jydelg.pobmof(0), LevelOpenBytes.Length);
			stream.Write(LevelNumberFormatBytes, jydelg.pobmof(0), LevelNumberFormatBytes.Length);
			// Values up to jydelg.pobmof(1252), other than the pobmof(274) and pobmof(1145)
			// values, go through the switch on the offset from pobmof(1) and, if none of its five
			// cases match, through the switch on the offset from pobmof(263). The three special
			// values get fixed codes, and any other value leaves formatCode null.
			int format = numberFormat;
			int? formatCode = null;
			if (format <= jydelg.pobmof(1252) && format != jydelg.pobmof(274) && format != jydelg.pobmof(1145)) {
				switch (format - jydelg.pobmof(1)) {
				case 0:
					formatCode = jydelg.pobmof(0);
					break;
				case 1:
					formatCode = jydelg.pobmof(3);
					break;
				case 2:
					formatCode = jydelg.pobmof(13);
					break;
				case 3:
					formatCode = jydelg.pobmof(1);
					break;
				case 4:
					formatCode = jydelg.pobmof(2);
					break;
				default:
					switch (format - jydelg.pobmof(263)) {
					case 0:
						formatCode = jydelg.pobmof(0);
						break;
					case 1:
						formatCode = jydelg.pobmof(1);
						break;
					case 2:
						formatCode = jydelg.pobmof(2);
						break;
					case 3:
						formatCode = jydelg.pobmof(3);
						break;
					case 4:
						formatCode = jydelg.pobmof(33);
						break;
					case 5:
						formatCode = jydelg.pobmof(13);
						break;
					case 6:
						formatCode = jydelg.pobmof(26);
						break;
					case 7:
						formatCode = jydelg.pobmof(32);
						break;
					}
					break;
				}
			} else if (format == jydelg.pobmof(1253)) {
				formatCode = jydelg.pobmof(82);
			} else if (format == jydelg.pobmof(274)) {
				formatCode = jydelg.pobmof(83);
			} else if (format == jydelg.pobmof(1145)) {
				formatCode = jydelg.pobmof(25);
			}
			// A format that is still unmapped but at least jydelg.pobmof(263) is written as its
			// offset from that value; if formatCode stays null, the token is written with no
			// number after it.
			if (formatCode == null && numberFormat >= jydelg.pobmof(263)) {
				formatCode = numberFormat - jydelg.pobmof(263);
			}
			if (formatCode.HasValue) {
				bytes = rfprav(formatCode.Value);
				stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
			}
			stream.Write(LevelNumberFormatNBytes, jydelg.pobmof(0), LevelNumberFormatNBytes.Length);
			// Runs the same mapping again from scratch, so the number after
			// LevelNumberFormatNBytes equals the one after LevelNumberFormatBytes; the two
			// mappings have to be kept in step.
			format = numberFormat;
			formatCode = null;
			if (format <= jydelg.pobmof(1252) && format != jydelg.pobmof(274) && format != jydelg.pobmof(1145)) {
				switch (format - jydelg.pobmof(1)) {
				case 0:
					formatCode = jydelg.pobmof(0);
					break;
				case 1:
					formatCode = jydelg.pobmof(3);
					break;
				case 2:
					formatCode = jydelg.pobmof(13);
					break;
				case 3:
					formatCode = jydelg.pobmof(1);
					break;
				case 4:
					formatCode = jydelg.pobmof(2);
					break;
				default:
					switch (format - jydelg.pobmof(263)) {
					case 0:
						formatCode = jydelg.pobmof(0);
						break;
					case 1:
						formatCode = jydelg.pobmof(1);
						break;
					case 2:
						formatCode = jydelg.pobmof(2);
						break;
					case 3:
						formatCode = jydelg.pobmof(3);
						break;
					case 4:
						formatCode = jydelg.pobmof(33);
						break;
					case 5:
						formatCode = jydelg.pobmof(13);
						break;
					case 6:
						formatCode = jydelg.pobmof(26);
						break;
					case 7:
						formatCode = jydelg.pobmof(32);
						break;
					}
					break;
				}
			} else if (format == jydelg.pobmof(1253)) {
				formatCode = jydelg.pobmof(82);
			} else if (format == jydelg.pobmof(274)) {
				formatCode = jydelg.pobmof(83);
			} else if (format == jydelg.pobmof(1145)) {
				formatCode = jydelg.pobmof(25);
			}
			if (formatCode == null && numberFormat >= jydelg.pobmof(263)) {
				formatCode = numberFormat - jydelg.pobmof(263);
			}
			if (formatCode.HasValue) {
				bytes = rfprav(formatCode.Value);
				stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
			}
			// Justification, space and indent always carry rfprav(jydelg.pobmof(0)) rather than
			// alignment or leftIndent; those two fields are written only by nyyvgb and
			// nyyvga(Stream).
			stream.Write(LevelJustificationBytes, jydelg.pobmof(0), LevelJustificationBytes.Length);
			bytes = rfprav(jydelg.pobmof(0));
			stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
			stream.Write(LevelJustificationNBytes, jydelg.pobmof(0), LevelJustificationNBytes.Length);
			bytes = rfprav(jydelg.pobmof(0));
			stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
			stream.Write(LevelFollowBytes, jydelg.pobmof(0), LevelFollowBytes.Length);
			bytes = rfprav(follow);
			stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
			stream.Write(LevelStartAtBytes, jydelg.pobmof(0), LevelStartAtBytes.Length);
			bytes = rfprav(startAt);
			stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
			// legal is written before noRestart, and each token appears only when its flag is
			// true.
			if (legal) {
				stream.Write(LevelLegalBytes, jydelg.pobmof(0), LevelLegalBytes.Length);
			}
			if (noRestart) {
				stream.Write(LevelNoRestartBytes, jydelg.pobmof(0), LevelNoRestartBytes.Length);
			}
			stream.Write(LevelSpaceBytes, jydelg.pobmof(0), LevelSpaceBytes.Length);
			bytes = rfprav(jydelg.pobmof(0));
			stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
			stream.Write(LevelIndentBytes, jydelg.pobmof(0), LevelIndentBytes.Length);
			bytes = rfprav(jydelg.pobmof(0));
			stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
			if (pictureIndex != -1) {
				stream.Write(LevelPictureBytes, jydelg.pobmof(0), LevelPictureBytes.Length);
				bytes = rfprav(pictureIndex);
				stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
			}
			// This opiaev is matched by the opiaes after the level-text branch, just as the opiaev
			// written first is matched by the final opiaes.
			stream.Write(jyczie.opiaev, jydelg.pobmof(0), jyczie.opiaev.Length);
			stream.Write(LevelTextBytes, jydelg.pobmof(0), LevelTextBytes.Length);
			stream.Write(LevelTemplateIdBytes, jydelg.pobmof(0), LevelTemplateIdBytes.Length);
			bytes = rfprav(templateId);
			stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
			// Any numberFormat other than jydelg.pobmof(274) writes only levelTextLength, preceded
			// by an extra encoded pobmof(0) when the length is below pobmof(14). The pobmof(274)
			// format instead writes levelText itself through opiaew.udlilp.
			if (numberFormat != jydelg.pobmof(274)) {
				stream.Write(NumberTextOpenBytes, jydelg.pobmof(0), NumberTextOpenBytes.Length);
				if (levelTextLength < jydelg.pobmof(14)) {
					bytes = rfprav(jydelg.pobmof(0));
					stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
				}
				bytes = rfprav(levelTextLength);
				stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
				stream.Write(NumberTextCloseBytes, jydelg.pobmof(0), NumberTextCloseBytes.Length);
			} else {
				stream.Write(BulletTextOpenBytes, jydelg.pobmof(0), BulletTextOpenBytes.Length);
				opiaew.udlilp(stream, levelText, jydelg.pobmof(0) != 0, jydelg.pobmof(0) != 0);
				stream.Write(BulletTextCloseBytes, jydelg.pobmof(0), BulletTextCloseBytes.Length);
			}
			stream.Write(jyczie.opiaes, jydelg.pobmof(0), jyczie.opiaes.Length);
			stream.Write(jyczie.opiaev, jydelg.pobmof(0), jyczie.opiaev.Length);
			stream.Write(LevelNumbersBytes, jydelg.pobmof(0), LevelNumbersBytes.Length);
			// The placeholder token is left out for the pobmof(274) format, matching the branch
			// above.
			if (numberFormat != jydelg.pobmof(274)) {
				stream.Write(LevelNumbersPlaceholderBytes, jydelg.pobmof(0), LevelNumbersPlaceholderBytes.Length);
			}
			stream.Write(LevelNumbersEndBytes, jydelg.pobmof(0), LevelNumbersEndBytes.Length);
			stream.Write(jyczie.opiaes, jydelg.pobmof(0), jyczie.opiaes.Length);
			stream.Write(jycziy.opiakt, jydelg.pobmof(0), jycziy.opiakt.Length);
			// The font index comes from numberFont for most formats and from bulletFont for the
			// pobmof(274) format, so the matching font has to be set before writing.
			if (numberFormat != jydelg.pobmof(274)) {
				bytes = rfprav(numberFont.avhn());
				stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
			} else {
				bytes = rfprav(bulletFont.avhn());
				stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
			}
			// Writes a fixed token from jyczfl.avfd, then the integer that opiaew.avkb().ceypkc
			// returns for a new jycziv built from the number font's yrjlwv; this step reads
			// numberFont on the bullet path as well.
			bytes = jyczfl.avfd(jydelf.pobmof(279800));
			stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
			bytes = rfprav(opiaew.avkb().ceypkc(new jycziv(opiaew, ((jyczfo)avjt()).yrjlwv)));
			stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
			// The indents and tab come last, then the closing opiaes, and after that opiaew.udlilp
			// is called with the stream.
			nyyvga(stream);
			stream.Write(jyczie.opiaes, jydelg.pobmof(0), jyczie.opiaes.Length);
			opiaew.udlilp(stream);
		}
		/// <summary>
		/// Writes firstLineIndent, leftIndent and tabPosition, each after its own token, and then
		/// leftIndent a second time after LineIndentBytes; the values used are the ones already
		/// adjusted by nyyvfz().
		/// </summary>
		public void nyyvga(Stream stream) {
			byte[] bytes;
			stream.Write(FirstLineIndentBytes, jydelg.pobmof(0), FirstLineIndentBytes.Length);
			bytes = rfprav(firstLineIndent);
			stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
			stream.Write(jycziz.mqsigt, jydelg.pobmof(0), jycziz.mqsigt.Length);
			bytes = rfprav(leftIndent);
			stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
			stream.Write(jycziz.mqsigu, jydelg.pobmof(0), jycziz.mqsigu.Length);
			bytes = rfprav(tabPosition);
			stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
			stream.Write(LineIndentBytes, jydelg.pobmof(0), LineIndentBytes.Length);
			bytes = rfprav(leftIndent);
			stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
		}
		/// <summary>
		/// Writes jyczim.opiafq, then the jyczim.opiaey token when the inherited opiaey flag is
		/// set, then one alignment token, the indents, and the number font's iqbxgn() multiplied by
		/// jydelg.pobmof(2) after jyczix.mqsifu.
		/// </summary>
		public void nyyvgb(Stream stream) {
			byte[] bytes;
			stream.Write(jyczim.opiafq, jydelg.pobmof(0), jyczim.opiafq.Length);
			if (opiaey) {
				stream.Write(jyczim.opiaey, jydelg.pobmof(0), jyczim.opiaey.Length);
			}
			// alignment 0, 1 and 2 each have their own token, while 3 and 8 share jycziz.mqsigp;
			// any other value writes no alignment token at all.
			switch (alignment) {
			case 0:
				stream.Write(jycziz.mqsigq, jydelg.pobmof(0), jycziz.mqsigq.Length);
				break;
			case 2:
				stream.Write(jycziz.mqsigr, jydelg.pobmof(0), jycziz.mqsigr.Length);
				break;
			case 1:
				stream.Write(jycziz.mqsigo, jydelg.pobmof(0), jycziz.mqsigo.Length);
				break;
			case 3:
			case 8:
				stream.Write(jycziz.mqsigp, jydelg.pobmof(0), jycziz.mqsigp.Length);
				break;
			}
			nyyvga(stream);
			stream.Write(jyczix.mqsifu, jydelg.pobmof(0), jyczix.mqsifu.Length);
			bytes = rfprav(numberFont.iqbxgn() * jydelg.pobmof(2));
			stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
			// A positive indentMode appends LineIndentBytes and leftIndent once more after the
			// font value, so that pair then appears twice in this output.
			if (indentMode > jydelg.pobmof(0)) {
				stream.Write(LineIndentBytes, jydelg.pobmof(0), LineIndentBytes.Length);
				bytes = rfprav(leftIndent);
				stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
			}
		}
	}
}
