/*
 * Holds the formatting of one level in a numbered or bulleted list (indents, alignment, numbering
 * style, start value, fonts, parent level) and writes it to a stream as keyword byte markers
 * followed by integers encoded by cqkgbn. veytkz writes the full level definition: it calls
 * WriteNumberStyle twice and oqjhqq for the indent group. oqjhqr writes the paragraph-side
 * settings, and oqjhpc writes only the list id reference. numberStyle is shared state that
 * switches veytkz between the number branch (level text, numberFont) and the bullet branch
 * (bulletText, bulletFont). oqjhpd folds the parent level's indents into leftIndent, so it must
 * run after oqjhqi and before any write.
 */
namespace IronPdf.Extensions
{
    internal sealed class xmuxrw : xmuxpu, xmuxps, xmuxpr, xmuxnu
    {
        public const int jnqeck = 2;

        public const int jnqecl = 1;

        public const int jnqecm = 0;

        public const int jnqecn = 1000;

        public const int jnqeco = 1022;

        public const int jnqecp = 1000;

        public const int jnqecq = 1023;

        public const int jnqecr = 1006;

        public const int jnqecs = 3;

        public const int jnqect = 5;

        public const int jnqecu = 1004;

        public const int jnqecv = 1002;

        public const int jnqecw = 1255;

        public const int jnqecx = 1;

        public const int jnqecy = 1005;

        public const int jnqecz = 1007;

        public const int jnqeda = -1;

        public const int jnqedb = 2;

        public const int jnqedc = 4;

        public const int jnqedd = 1003;

        public const int jnqede = 1001;

        /// <summary>
        /// Every keyword array below is built once in the static constructor and written verbatim
        /// by WriteBytes; none is changed afterwards.
        /// </summary>
        private static readonly byte[] LevelGroupStart;

        private static readonly byte[] AlignmentKeyword;

        private static readonly byte[] AlignmentAltKeyword;

        private static readonly byte[] FirstIndentKeyword;

        private static readonly byte[] FollowKeyword;

        private static readonly byte[] PreviousSpaceKeyword;

        private static readonly byte[] LegalKeyword;

        private static readonly byte[] ReservedKeyword;

        private static readonly byte[] LevelNumbersKeyword;

        private static readonly byte[] LevelNumbersSuffix;

        private static readonly byte[] LevelNumbersValue;

        private static readonly byte[] SpaceKeyword;

        private static readonly byte[] PreviousKeyword;

        private static readonly byte[] StartAtKeyword;

        private static readonly byte[] BulletTextPrefix;

        private static readonly byte[] BulletTextSuffix;

        private static readonly byte[] LevelTextPrefix;

        private static readonly byte[] LevelTextSuffix;

        private static readonly byte[] TabKeyword;

        private static readonly byte[] TemplateIdKeyword;

        private static readonly byte[] RestartKeyword;

        private static readonly byte[] LevelTextKeyword;

        private static readonly byte[] NumberStyleKeyword;

        private static readonly byte[] NumberStyleAltKeyword;

        /// <summary>
        /// Only the values 0, 1, 2, 3 and 8 produce an alignment entry in oqjhqr; any other value
        /// writes nothing there. veytkz always writes a fixed value instead of this field.
        /// </summary>
        private int alignment;

        private string bulletText;

        private xmuxmy symbol;

        private int firstIndent;

        private xmuxqn bulletFont;

        private xmuxqn numberFont;

        private bool legal;

        private bool restart;

        private int leftIndent;

        /// <summary>
        /// -1 is the marker for "no spacing entry" in veytkz. The first constructor sets it; the
        /// copy constructor does not, so copies keep 0 and veytkz writes SpaceKeyword with 0 for
        /// them.
        /// </summary>
        private readonly int spacing;

        private int levelTextNumber;

        /// <summary>
        /// Read only by oqjhpd, which adds this parent's leftIndent and firstIndent to this level's
        /// own leftIndent.
        /// </summary>
        private xmuxrw parentLevel;

        private int levelNumber;

        private int startAt;

        private xmuxru list;

        private int rightIndent;

        private int tabPosition;

        /// <summary>
        /// Each instance draws its own value from the document's ykidnz, including copies. veytkz
        /// writes it after TemplateIdKeyword.
        /// </summary>
        private readonly int templateId;

        private int listId;

        private int levelFollow;

        /// <summary>
        /// Drives both WriteNumberStyle's code lookup and veytkz's bullet-versus-number branches.
        /// The value xmuzqi.dmgoao(247) selects the bullet branch.
        /// </summary>
        private int numberStyle;

        /// <summary>
        /// Each keyword is decoded through xmuzql.dmgoay and converted to bytes by xmuxnb.aygais.
        /// Some arrays share a source argument and so hold identical bytes: LevelNumbersValue with
        /// BulletTextPrefix, and BulletTextSuffix with LevelNumbersSuffix.
        /// </summary>
        static xmuxrw()
        {
            LevelGroupStart = xmuxnb.aygais(xmuzql.dmgoay("", 57464));
            NumberStyleKeyword = xmuxnb.aygais(xmuzql.dmgoay("", 58186));
            LevelNumbersValue = xmuxnb.aygais(xmuzql.dmgoay("", 58099));
            AlignmentKeyword = xmuxnb.aygais(xmuzql.dmgoay("", 59937));
            BulletTextPrefix = xmuxnb.aygais(xmuzql.dmgoay("", 58099));
            FirstIndentKeyword = xmuxnb.aygais(xmuzql.dmgoay("", 61209));
            PreviousSpaceKeyword = xmuxnb.aygais(xmuzql.dmgoay("", 60470));
            LevelTextSuffix = xmuxnb.aygais(xmuzql.dmgoay("", 60998));
            PreviousKeyword = xmuxnb.aygais(xmuzql.dmgoay("", 63520));
            FollowKeyword = xmuxnb.aygais(xmuzql.dmgoay("", 60910));
            LegalKeyword = xmuxnb.aygais(xmuzql.dmgoay("", 63721));
            AlignmentAltKeyword = xmuxnb.aygais(xmuzql.dmgoay("", 58523));
            StartAtKeyword = xmuxnb.aygais(xmuzql.dmgoay("", 59111));
            LevelTextKeyword = xmuxnb.aygais(xmuzql.dmgoay("", 61607));
            NumberStyleAltKeyword = xmuxnb.aygais(xmuzql.dmgoay("", 59805));
            RestartKeyword = xmuxnb.aygais(xmuzql.dmgoay("", 61812));
            TemplateIdKeyword = xmuxnb.aygais(xmuzql.dmgoay("", 62037));
            ReservedKeyword = xmuxnb.aygais(xmuzql.dmgoay("", 59542));
            BulletTextSuffix = xmuxnb.aygais(xmuzql.dmgoay("", 57497));
            TabKeyword = xmuxnb.aygais(xmuzql.dmgoay("", 60427));
            LevelNumbersSuffix = xmuxnb.aygais(xmuzql.dmgoay("", 57497));
            LevelNumbersKeyword = xmuxnb.aygais(xmuzql.dmgoay("", 62307));
            LevelTextPrefix = xmuxnb.aygais(xmuzql.dmgoay("", 63018));
            SpaceKeyword = xmuxnb.aygais(xmuzql.dmgoay("", 59838));
        }

        /// <summary>
        /// Sets up a fresh level tied to the document: default bullet text, a restart flag, a start
        /// value, a spacing of -1, a numberStyle of -1, and a document-issued templateId. Both
        /// fonts are built from new xmuxne descriptors.
        /// </summary>
        public xmuxrw(xmuxsm document) : base(document)
        {
            bulletText = xmuzql.dmgoay("", 57749);
            restart = xmuzqi.dmgoao(1) != 0;
            spacing = -1;
            startAt = xmuzqi.dmgoao(1);
            templateId = -1;
            numberStyle = -1;
            // The -1 written two lines above is replaced here, so the template id always comes
            // from the document.
            templateId = jnqdvj.ykidnz();
            // numberFont is wrapped in an xmuxqn directly, whereas bulletFont goes through oqjhpz,
            // which does the same wrapping with jnqdvj.
            oqjhqc(new xmuxqn(jnqdvj, new xmuxne(xmuzqi.dmgoao(3), xmuzqi.dmgoaq(121), xmuzqi.dmgoao(0), new xmuxmu(xmuzqi.dmgoao(0),
                xmuzqi.dmgoao(0), xmuzqi.dmgoao(0)))));
            oqjhpz(new xmuxne(xmuzqi.dmgoao(4), xmuzqi.dmgoaq(121), xmuzqi.dmgoao(0),
                new xmuxmu(xmuzqi.dmgoao(0), xmuzqi.dmgoao(0), xmuzqi.dmgoao(0))));
        }

        /// <summary>
        /// Copies the layout, font and list fields from other, including the base fields jnqdvk and
        /// jnqdvl, but gets a new templateId. Fields not assigned here (restart, legal,
        /// levelFollow, levelTextNumber, parentLevel, symbol, spacing) keep their type defaults.
        /// </summary>
        public xmuxrw(xmuxrw other) : base(other.jnqdvj)
        {
            templateId = jnqdvj.ykidnz();
            alignment = other.alignment;
            bulletText = other.bulletText;
            firstIndent = other.firstIndent;
            bulletFont = other.bulletFont;
            numberFont = other.numberFont;
            jnqdvk = other.jnqdvk;
            jnqdvl = other.jnqdvl;
            leftIndent = other.leftIndent;
            listId = other.listId;
            levelNumber = other.levelNumber;
            startAt = other.startAt;
            numberStyle = other.numberStyle;
            list = other.list;
            rightIndent = other.rightIndent;
            tabPosition = other.tabPosition;
        }

        /// <summary>
        /// Writes the whole array from offset xmuzqi.dmgoao(0); every byte written by this class
        /// goes through this helper.
        /// </summary>
        private static void WriteBytes(System.IO.Stream stream, byte[] bytes)
        {
            stream.Write(bytes, xmuzqi.dmgoao(0), bytes.Length);
        }

        /// <summary>
        /// Emits the list id reference only when listId exceeds xmuzqi.dmgoao(0), so a level with
        /// no assigned list id writes nothing here.
        /// </summary>
        protected void oqjhpc(System.IO.Stream stream)
        {
            if (listId > xmuzqi.dmgoao(0))
            {
                WriteBytes(stream, xmuxru.jnqebw);
                WriteBytes(stream, cqkgbn(listId));
            }
        }

        /// <summary>
        /// Accumulates rather than recomputes, so calling it twice adds the parent's indents twice.
        /// For example, own leftIndent 360, parent leftIndent 720 and parent firstIndent -360 give
        /// 360 + 720 - 360 = 720.
        /// </summary>
        protected internal void oqjhpd()
        {
            if (parentLevel != null)
            {
                leftIndent = leftIndent + parentLevel.oqjhpj() + parentLevel.oqjhpg();
            }
        }

        public int oqjhpe()
        {
            return alignment;
        }

        public string oqjhpf()
        {
            return bulletText;
        }

        public int oqjhpg()
        {
            return firstIndent;
        }

        public xmuxqn oqjhph()
        {
            return bulletFont;
        }

        public xmuxqn oqjhpi()
        {
            return numberFont;
        }

        public int oqjhpj()
        {
            return leftIndent;
        }

        public int oqjhpk()
        {
            return levelFollow;
        }

        public int oqjhpl()
        {
            return levelTextNumber;
        }

        public int oqjhpm()
        {
            return listId;
        }

        public xmuxrw oqjhpn()
        {
            return parentLevel;
        }

        public int oqjhpo()
        {
            return levelNumber;
        }

        public int oqjhpp()
        {
            return startAt;
        }

        public int oqjhpq()
        {
            return numberStyle;
        }

        public xmuxru oqjhpr()
        {
            return list;
        }

        public int oqjhps()
        {
            return rightIndent;
        }

        public int oqjhpt()
        {
            return tabPosition;
        }

        public bool oqjhpu()
        {
            return legal;
        }

        public bool oqjhpv()
        {
            return restart;
        }

        public void oqjhpw(int value)
        {
            alignment = value;
        }

        public void oqjhpx(string value)
        {
            bulletText = value;
        }

        public void oqjhpy(xmuxmy value)
        {
            symbol = value;
        }

        /// <summary>
        /// Wraps a raw font descriptor in a new xmuxqn bound to this document. oqjhqb instead
        /// stores an existing xmuxqn as given.
        /// </summary>
        public void oqjhpz(xmuxne font)
        {
            bulletFont = new xmuxqn(jnqdvj, font);
        }

        public void oqjhqa(int value)
        {
            firstIndent = value;
        }

        public void oqjhqb(xmuxqn value)
        {
            bulletFont = value;
        }

        public void oqjhqc(xmuxqn value)
        {
            numberFont = value;
        }

        public void oqjhqd(int value)
        {
            leftIndent = value;
        }

        public void oqjhqe(bool value)
        {
            legal = value;
        }

        public void oqjhqf(int value)
        {
            levelFollow = value;
        }

        public void oqjhqg(int value)
        {
            levelTextNumber = value;
        }

        public void oqjhqh(int value)
        {
            listId = value;
        }

        public void oqjhqi(xmuxrw value)
        {
            parentLevel = value;
        }

        public void oqjhqj(int value)
        {
            levelNumber = value;
        }

        public void oqjhqk(int value)
        {
            startAt = value;
        }

        public void oqjhql(int value)
        {
            numberStyle = value;
        }

        public void oqjhqm(xmuxru value)
        {
            list = value;
        }

        public void oqjhqn(int value)
        {
            rightIndent = value;
        }

        public void oqjhqo(int value)
        {
            tabPosition = value;
        }

        public void oqjhqp(bool value)
        {
            restart = value;
        }

        /// <summary>
        /// This override emits nothing; level output goes through veytkz and oqjhqr.
        /// </summary>
        public override void yladgd(System.IO.Stream beoo)
        {
        }

        /// <summary>
        /// Maps numberStyle to an output code in two stages. Styles up to xmuzqi.dmgoao(5510) are
        /// looked up by their offset from dmgoao(1) and then from dmgoao(61). Three exact values
        /// above that range have fixed codes. An unmatched style at or above dmgoao(61) falls back
        /// to its offset from dmgoao(61); otherwise nothing is written.
        /// </summary>
        private void WriteNumberStyle(System.IO.Stream stream)
        {
            int style = numberStyle;
            int code = 0;
            bool known = true;
            if (style <= xmuzqi.dmgoao(5510))
            {
                switch (style - xmuzqi.dmgoao(1))
                {
                    case 0:
                        code = xmuzqi.dmgoao(0);
                        break;
                    case 1:
                        code = xmuzqi.dmgoao(4);
                        break;
                    case 2:
                        code = xmuzqi.dmgoao(14);
                        break;
                    case 3:
                        code = xmuzqi.dmgoao(1);
                        break;
                    case 4:
                        code = xmuzqi.dmgoao(3);
                        break;
                    default:
                        // Reached for every style in range whose offset from dmgoao(1) is outside
                        // 0..4. Only offsets 0..7 from dmgoao(61) are known here; anything else
                        // sets known to false.
                        switch (style - xmuzqi.dmgoao(61))
                        {
                            case 0:
                                code = xmuzqi.dmgoao(0);
                                break;
                            case 1:
                                code = xmuzqi.dmgoao(1);
                                break;
                            case 2:
                                code = xmuzqi.dmgoao(3);
                                break;
                            case 3:
                                code = xmuzqi.dmgoao(4);
                                break;
                            case 4:
                                code = xmuzqi.dmgoao(33);
                                break;
                            case 5:
                                code = xmuzqi.dmgoao(14);
                                break;
                            case 6:
                                code = xmuzqi.dmgoao(27);
                                break;
                            case 7:
                                code = xmuzqi.dmgoao(2);
                                break;
                            default:
                                known = false;
                                break;
                        }
                        break;
                }
            }
            else if (style == xmuzqi.dmgoao(5511))
            {
                // Styles above the first range need an exact match on one of the three values
                // checked here; any other value falls through to known = false.
                code = xmuzqi.dmgoao(86);
            }
            else if (style == xmuzqi.dmgoao(247))
            {
                code = xmuzqi.dmgoao(87);
            }
            else if (style == xmuzqi.dmgoao(5409))
            {
                code = xmuzqi.dmgoao(26);
            }
            else
            {
                known = false;
            }

            // When no code matched, styles at or above dmgoao(61) are written as their offset from
            // it. A lower unmatched style, such as the constructor's default of -1 if it misses
            // both switches, writes no value after the keyword.
            if (known)
            {
                WriteBytes(stream, cqkgbn(code));
            }
            else if (numberStyle >= xmuzqi.dmgoao(61))
            {
                WriteBytes(stream, cqkgbn(numberStyle - xmuzqi.dmgoao(61)));
            }
        }

        /// <summary>
        /// Writes the full level definition in a fixed order: number style (under two keywords),
        /// fixed alignment values, follow, start value, optional restart and legal flags, fixed
        /// previous entries, and optional spacing. Then come the level text or bullet text group,
        /// the level numbers group, the font reference, the indents, and finally the document's
        /// ykidob trailer.
        /// </summary>
        public void veytkz(System.IO.Stream bepr)
        {
            WriteBytes(bepr, xmuxpu.jnqdvi);
            WriteBytes(bepr, LevelGroupStart);
            WriteBytes(bepr, NumberStyleKeyword);
            // The same code is written after both the primary and the alternate number-style
            // keywords, so the two entries always agree.
            WriteNumberStyle(bepr);
            WriteBytes(bepr, NumberStyleAltKeyword);
            WriteNumberStyle(bepr);
            WriteBytes(bepr, AlignmentKeyword);
            WriteBytes(bepr, cqkgbn(xmuzqi.dmgoao(0)));
            WriteBytes(bepr, AlignmentAltKeyword);
            WriteBytes(bepr, cqkgbn(xmuzqi.dmgoao(0)));
            WriteBytes(bepr, FollowKeyword);
            WriteBytes(bepr, cqkgbn(levelFollow));
            WriteBytes(bepr, StartAtKeyword);
            WriteBytes(bepr, cqkgbn(startAt));
            // Restart and legal are flags with no value; they are present only when true.
            if (restart)
            {
                WriteBytes(bepr, RestartKeyword);
            }
            if (legal)
            {
                WriteBytes(bepr, LegalKeyword);
            }
            WriteBytes(bepr, PreviousKeyword);
            WriteBytes(bepr, cqkgbn(xmuzqi.dmgoao(0)));
            WriteBytes(bepr, PreviousSpaceKeyword);
            WriteBytes(bepr, cqkgbn(xmuzqi.dmgoao(0)));
            // Skipped only when spacing still holds the -1 set by the first constructor.
            if (spacing != -1)
            {
                WriteBytes(bepr, SpaceKeyword);
                WriteBytes(bepr, cqkgbn(spacing));
            }
            WriteBytes(bepr, xmuxpu.jnqdvi);
            WriteBytes(bepr, LevelTextKeyword);
            WriteBytes(bepr, TemplateIdKeyword);
            WriteBytes(bepr, cqkgbn(templateId));
            // Non-bullet styles write the level text. An extra cqkgbn(dmgoao(0)) precedes
            // levelTextNumber whenever it is below dmgoao(15).
            if (numberStyle != xmuzqi.dmgoao(247))
            {
                WriteBytes(bepr, LevelTextPrefix);
                if (levelTextNumber < xmuzqi.dmgoao(15))
                {
                    WriteBytes(bepr, cqkgbn(xmuzqi.dmgoao(0)));
                }
                WriteBytes(bepr, cqkgbn(levelTextNumber));
                WriteBytes(bepr, LevelTextSuffix);
            }
            else
            {
                WriteBytes(bepr, BulletTextPrefix);
                // The bullet branch writes bulletText through the document's text writer, passing
                // both flags as dmgoao(0) != 0.
                jnqdvj.ykidnt(bepr, bulletText, xmuzqi.dmgoao(0) != 0, xmuzqi.dmgoao(0) != 0);
                WriteBytes(bepr, BulletTextSuffix);
            }
            WriteBytes(bepr, xmuxpu.jnqdvf);
            WriteBytes(bepr, xmuxpu.jnqdvi);
            WriteBytes(bepr, LevelNumbersKeyword);
            // LevelNumbersValue goes between the keyword and the suffix only for non-bullet
            // styles; the bullet branch leaves that group with just its keyword and suffix.
            if (numberStyle != xmuzqi.dmgoao(247))
            {
                WriteBytes(bepr, LevelNumbersValue);
            }
            WriteBytes(bepr, LevelNumbersSuffix);
            WriteBytes(bepr, xmuxpu.jnqdvf);
            WriteBytes(bepr, xmuxqo.jnqebg);
            // The font id written follows the same branch: numberFont for numbered styles,
            // bulletFont for the bullet style.
            if (numberStyle != xmuzqi.dmgoao(247))
            {
                WriteBytes(bepr, cqkgbn(numberFont.tnmeqf()));
            }
            else
            {
                WriteBytes(bepr, cqkgbn(bulletFont.tnmeqf()));
            }
            WriteBytes(bepr, xmuxnb.aygais(xmuzql.dmgoay("", 62445)));
            // Whichever branch was taken, the lookup is built from numberFont's xwgvnb, and the
            // result of jnqdvj.ykidnv().lynhit is written as an integer.
            WriteBytes(bepr, cqkgbn(jnqdvj.ykidnv().lynhit(new xmuxql(jnqdvj, oqjhpi().xwgvnb))));
            oqjhqq(bepr);
            WriteBytes(bepr, xmuxpu.jnqdvf);
            // The closing call comes after the group end marker jnqdvf, so the document's trailer
            // follows the whole level definition.
            jnqdvj.ykidob(bepr);
        }

        /// <summary>
        /// Writes first, left and right indents in that order and then a tab entry positioned at
        /// leftIndent, not tabPosition. oqjhpd therefore has to run beforehand for a parent's
        /// indents to be included.
        /// </summary>
        public void oqjhqq(System.IO.Stream stream)
        {
            WriteBytes(stream, FirstIndentKeyword);
            WriteBytes(stream, cqkgbn(firstIndent));
            WriteBytes(stream, xmuxqp.lbkucp);
            WriteBytes(stream, cqkgbn(leftIndent));
            WriteBytes(stream, xmuxqp.lbkucq);
            WriteBytes(stream, cqkgbn(rightIndent));
            WriteBytes(stream, TabKeyword);
            WriteBytes(stream, cqkgbn(leftIndent));
        }

        /// <summary>
        /// Writes the paragraph-side settings of this level: the xmuxqc marker, an optional jnqdvl
        /// flag, the alignment keyword, the indent group, the number font value and an optional
        /// extra tab.
        /// </summary>
        public void oqjhqr(System.IO.Stream stream)
        {
            WriteBytes(stream, xmuxqc.jnqdwd);
            if (jnqdvl)
            {
                WriteBytes(stream, xmuxqc.jnqdvl);
            }
            // Values 3 and 8 share one alignment keyword. Any value not listed writes no alignment
            // entry at all.
            switch (alignment)
            {
                case 0:
                    WriteBytes(stream, xmuxqp.lbkucm);
                    break;
                case 2:
                    WriteBytes(stream, xmuxqp.lbkucn);
                    break;
                case 1:
                    WriteBytes(stream, xmuxqp.lbkuck);
                    break;
                case 3:
                case 8:
                    WriteBytes(stream, xmuxqp.lbkucl);
                    break;
            }
            oqjhqq(stream);
            WriteBytes(stream, xmuxqn.lbkubq);
            // The value written is derived from numberFont even when the level uses the bullet
            // style.
            WriteBytes(stream, cqkgbn(numberFont.tnmeqg() * xmuzqi.dmgoao(3)));
            // A positive tabPosition adds a second TabKeyword entry, again positioned at
            // leftIndent, after the one oqjhqq already wrote.
            if (tabPosition > xmuzqi.dmgoao(0))
            {
                WriteBytes(stream, TabKeyword);
                WriteBytes(stream, cqkgbn(leftIndent));
            }
        }
    }
}
