/*
 * Holds a text, a label and a row and column count, and turns them into an oqlhjw through a chain
 * of pcmcrk overloads. The static pcmcrk(string, string, int, int) builds an instance and calls
 * avzr. avzr takes the char array from the parameterless pcmcrk overload and passes it on, with
 * _rows as width and _columns as height. The two- and three-argument char-array overloads fill in
 * the missing height or margin and end in the four-argument overload, with oqlkwl.mkhgyn(14) as
 * the default margin. A static initializer builds the shared s_entries table once, before any
 * member of the class is used.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class oqlhll
    {
        #region Data

        /// <summary>
        /// Shared by every instance and filled once by the static initializer below. Each assigned
        /// slot holds an oqlhlm built from seven oqlkwl.mkhgyn values, and any slot the initializer
        /// does not assign stays null.
        /// </summary>
        static oqlhlm[] s_entries;
        /// <summary>
        /// avzr passes _rows as the width and _columns as the height to pcmcrk(char[], int, int),
        /// so the two must not be swapped when this type is built.
        /// </summary>
        int _columns;
        string _label;
        int _rows;
        /// <summary>
        /// _text and _label are kept exactly as given; nothing here checks them for null or empty.
        /// </summary>
        string _text;

        #endregion

        #region Constructors

        /// <summary>
        /// Stores the four values with no validation, so zero or negative counts and null strings
        /// are accepted at construction and surface only when later code reads them.
        /// </summary>
        public oqlhll(string text, string label, int rows, int columns)
        {
            _text = text;
            _columns = columns;
            _label = label;
            _rows = rows;
        }

        #endregion

        #region Methods

        internal char[] pcmcrk(int first, int second, string text, int third, string label, int fourth, int fifth, int sixth)
        {
            return null;
        }

        /// <summary>
        /// Square case: size serves as both width and height, so pcmcrk(cells, 5) behaves like
        /// pcmcrk(cells, 5, 5) and then like pcmcrk(cells, 5, 5, oqlkwl.mkhgyn(14)).
        /// </summary>
        public IronPdf.Extensions.oqlhjw pcmcrk(char[] cells, int size)
        {
            return this.pcmcrk(cells, size, size, IronPdf.Extensions.oqlkwl.mkhgyn(14));
        }

        /// <summary>
        /// Supplies oqlkwl.mkhgyn(14) as the margin, the same default the square overload uses, so
        /// the two shortcuts agree; keep them changed together.
        /// </summary>
        public IronPdf.Extensions.oqlhjw pcmcrk(char[] cells, int width, int height)
        {
            return this.pcmcrk(cells, width, height, IronPdf.Extensions.oqlkwl.mkhgyn(14));
        }

        public IronPdf.Extensions.oqlhjw pcmcrk(char[] cells, int width, int height, int margin)
        {
            return null;
        }

        /// <summary>
        /// Fetches the cell array from the parameterless pcmcrk overload and feeds it to the
        /// three-argument overload. With _rows 3 and _columns 7 the call becomes pcmcrk(cells, 3,
        /// 7), which then adds the default margin.
        /// </summary>
        public IronPdf.Extensions.oqlhjw avzr()
        {
            return this.pcmcrk(this.pcmcrk(), _rows, _columns);
        }

        /// <summary>
        /// One-shot entry point: the instance exists for this call alone and is not kept, so
        /// nothing carries over between calls except the static s_entries table.
        /// </summary>
        public static IronPdf.Extensions.oqlhjw pcmcrk(string text, string label, int rows, int columns)
        {
            return new IronPdf.Extensions.oqlhll(text, label, rows, columns).avzr();
        }

        #endregion

        #region Initializer

        /// <summary>
        /// Runs once, before the first use of the type. If any lookup or index here throws, the
        /// type fails to initialize, and later uses of oqlhll keep failing with
        /// TypeInitializationException.
        /// </summary>
        static oqlhll()
        {
            // The table size, every slot index and every constructor argument come from
            // oqlkwl.mkhgyn, so slot positions follow its results rather than the literal keys.
            // The slots are assigned out of key order, and if two index keys yield the same value,
            // the later assignment overwrites the earlier one.
            IronPdf.Extensions.oqlhlm[] a = new IronPdf.Extensions.oqlhlm[IronPdf.Extensions.oqlkwl.mkhgyn(91)];
            // Each oqlhlm takes seven values; in this row the first four share one key and the
            // fifth and sixth share another.
            a[IronPdf.Extensions.oqlkwl.mkhgyn(0)] = new IronPdf.Extensions.oqlhlm(IronPdf.Extensions.oqlkwl.mkhgyn(14), IronPdf.Extensions.oqlkwl.mkhgyn(14), IronPdf.Extensions.oqlkwl.mkhgyn(14), IronPdf.Extensions.oqlkwl.mkhgyn(14), IronPdf.Extensions.oqlkwl.mkhgyn(3), IronPdf.Extensions.oqlkwl.mkhgyn(3), IronPdf.Extensions.oqlkwl.mkhgyn(26));
            a[IronPdf.Extensions.oqlkwl.mkhgyn(1)] = new IronPdf.Extensions.oqlhlm(IronPdf.Extensions.oqlkwl.mkhgyn(75), IronPdf.Extensions.oqlkwl.mkhgyn(75), IronPdf.Extensions.oqlkwl.mkhgyn(75), IronPdf.Extensions.oqlkwl.mkhgyn(75), IronPdf.Extensions.oqlkwl.mkhgyn(26), IronPdf.Extensions.oqlkwl.mkhgyn(26), IronPdf.Extensions.oqlkwl.mkhgyn(33));
            // Leading zeros in keys such as 004 and 079 do not change the value, because C# has no
            // octal literals, so mkhgyn(004) is the same call as mkhgyn(4).
            a[IronPdf.Extensions.oqlkwl.mkhgyn(2)] = new IronPdf.Extensions.oqlhlm(IronPdf.Extensions.oqlkwl.mkhgyn(004), IronPdf.Extensions.oqlkwl.mkhgyn(079), IronPdf.Extensions.oqlkwl.mkhgyn(004), IronPdf.Extensions.oqlkwl.mkhgyn(079), IronPdf.Extensions.oqlkwl.mkhgyn(26), IronPdf.Extensions.oqlkwl.mkhgyn(26), IronPdf.Extensions.oqlkwl.mkhgyn(33));
            a[IronPdf.Extensions.oqlkwl.mkhgyn(3)] = new IronPdf.Extensions.oqlhlm(IronPdf.Extensions.oqlkwl.mkhgyn(77), IronPdf.Extensions.oqlkwl.mkhgyn(77), IronPdf.Extensions.oqlkwl.mkhgyn(77), IronPdf.Extensions.oqlkwl.mkhgyn(77), IronPdf.Extensions.oqlkwl.mkhgyn(004), IronPdf.Extensions.oqlkwl.mkhgyn(004), IronPdf.Extensions.oqlkwl.mkhgyn(14));
            a[IronPdf.Extensions.oqlkwl.mkhgyn(13)] = new IronPdf.Extensions.oqlhlm(IronPdf.Extensions.oqlkwl.mkhgyn(004), IronPdf.Extensions.oqlkwl.mkhgyn(036), IronPdf.Extensions.oqlkwl.mkhgyn(004), IronPdf.Extensions.oqlkwl.mkhgyn(035), IronPdf.Extensions.oqlkwl.mkhgyn(14), IronPdf.Extensions.oqlkwl.mkhgyn(14), IronPdf.Extensions.oqlkwl.mkhgyn(74));
            a[IronPdf.Extensions.oqlkwl.mkhgyn(26)] = new IronPdf.Extensions.oqlhlm(IronPdf.Extensions.oqlkwl.mkhgyn(035), IronPdf.Extensions.oqlkwl.mkhgyn(035), IronPdf.Extensions.oqlkwl.mkhgyn(035), IronPdf.Extensions.oqlkwl.mkhgyn(035), IronPdf.Extensions.oqlkwl.mkhgyn(75), IronPdf.Extensions.oqlkwl.mkhgyn(75), IronPdf.Extensions.oqlkwl.mkhgyn(75));
            a[IronPdf.Extensions.oqlkwl.mkhgyn(32)] = new IronPdf.Extensions.oqlhlm(IronPdf.Extensions.oqlkwl.mkhgyn(75), IronPdf.Extensions.oqlkwl.mkhgyn(086), IronPdf.Extensions.oqlkwl.mkhgyn(75), IronPdf.Extensions.oqlkwl.mkhgyn(086), IronPdf.Extensions.oqlkwl.mkhgyn(035), IronPdf.Extensions.oqlkwl.mkhgyn(035), IronPdf.Extensions.oqlkwl.mkhgyn(77));
            a[IronPdf.Extensions.oqlkwl.mkhgyn(33)] = new IronPdf.Extensions.oqlhlm(IronPdf.Extensions.oqlkwl.mkhgyn(79), IronPdf.Extensions.oqlkwl.mkhgyn(079), IronPdf.Extensions.oqlkwl.mkhgyn(79), IronPdf.Extensions.oqlkwl.mkhgyn(079), IronPdf.Extensions.oqlkwl.mkhgyn(79), IronPdf.Extensions.oqlkwl.mkhgyn(79), IronPdf.Extensions.oqlkwl.mkhgyn(77));
            a[IronPdf.Extensions.oqlkwl.mkhgyn(4)] = new IronPdf.Extensions.oqlhlm(IronPdf.Extensions.oqlkwl.mkhgyn(39), IronPdf.Extensions.oqlkwl.mkhgyn(039), IronPdf.Extensions.oqlkwl.mkhgyn(39), IronPdf.Extensions.oqlkwl.mkhgyn(039), IronPdf.Extensions.oqlkwl.mkhgyn(082), IronPdf.Extensions.oqlkwl.mkhgyn(082), IronPdf.Extensions.oqlkwl.mkhgyn(079));
            a[IronPdf.Extensions.oqlkwl.mkhgyn(31)] = new IronPdf.Extensions.oqlhlm(IronPdf.Extensions.oqlkwl.mkhgyn(75), IronPdf.Extensions.oqlkwl.mkhgyn(93), IronPdf.Extensions.oqlkwl.mkhgyn(75), IronPdf.Extensions.oqlkwl.mkhgyn(79), IronPdf.Extensions.oqlkwl.mkhgyn(082), IronPdf.Extensions.oqlkwl.mkhgyn(082), IronPdf.Extensions.oqlkwl.mkhgyn(079));
            a[IronPdf.Extensions.oqlkwl.mkhgyn(14)] = new IronPdf.Extensions.oqlhlm(IronPdf.Extensions.oqlkwl.mkhgyn(82), IronPdf.Extensions.oqlkwl.mkhgyn(82), IronPdf.Extensions.oqlkwl.mkhgyn(82), IronPdf.Extensions.oqlkwl.mkhgyn(82), IronPdf.Extensions.oqlkwl.mkhgyn(90), IronPdf.Extensions.oqlkwl.mkhgyn(90), IronPdf.Extensions.oqlkwl.mkhgyn(39));
            a[IronPdf.Extensions.oqlkwl.mkhgyn(74)] = new IronPdf.Extensions.oqlhlm(IronPdf.Extensions.oqlkwl.mkhgyn(35), IronPdf.Extensions.oqlkwl.mkhgyn(093), IronPdf.Extensions.oqlkwl.mkhgyn(35), IronPdf.Extensions.oqlkwl.mkhgyn(79), IronPdf.Extensions.oqlkwl.mkhgyn(36), IronPdf.Extensions.oqlkwl.mkhgyn(36), IronPdf.Extensions.oqlkwl.mkhgyn(84));
            a[IronPdf.Extensions.oqlkwl.mkhgyn(75)] = new IronPdf.Extensions.oqlhlm(IronPdf.Extensions.oqlkwl.mkhgyn(84), IronPdf.Extensions.oqlkwl.mkhgyn(84), IronPdf.Extensions.oqlkwl.mkhgyn(84), IronPdf.Extensions.oqlkwl.mkhgyn(84), IronPdf.Extensions.oqlkwl.mkhgyn(93), IronPdf.Extensions.oqlkwl.mkhgyn(93), IronPdf.Extensions.oqlkwl.mkhgyn(84));
            a[IronPdf.Extensions.oqlkwl.mkhgyn(76)] = new IronPdf.Extensions.oqlhlm(IronPdf.Extensions.oqlkwl.mkhgyn(86), IronPdf.Extensions.oqlkwl.mkhgyn(86), IronPdf.Extensions.oqlkwl.mkhgyn(86), IronPdf.Extensions.oqlkwl.mkhgyn(86), IronPdf.Extensions.oqlkwl.mkhgyn(43), IronPdf.Extensions.oqlkwl.mkhgyn(43), IronPdf.Extensions.oqlkwl.mkhgyn(88));
            a[IronPdf.Extensions.oqlkwl.mkhgyn(77)] = new IronPdf.Extensions.oqlhlm(IronPdf.Extensions.oqlkwl.mkhgyn(35), IronPdf.Extensions.oqlkwl.mkhgyn(101), IronPdf.Extensions.oqlkwl.mkhgyn(35), IronPdf.Extensions.oqlkwl.mkhgyn(84), IronPdf.Extensions.oqlkwl.mkhgyn(102), IronPdf.Extensions.oqlkwl.mkhgyn(102), IronPdf.Extensions.oqlkwl.mkhgyn(88));
            // From this row through the mkhgyn(89) slot, the first four arguments come in two
            // pairs: the first two share a key and the last two share another.
            a[IronPdf.Extensions.oqlkwl.mkhgyn(44)] = new IronPdf.Extensions.oqlhlm(IronPdf.Extensions.oqlkwl.mkhgyn(036), IronPdf.Extensions.oqlkwl.mkhgyn(036), IronPdf.Extensions.oqlkwl.mkhgyn(35), IronPdf.Extensions.oqlkwl.mkhgyn(035), IronPdf.Extensions.oqlkwl.mkhgyn(112), IronPdf.Extensions.oqlkwl.mkhgyn(112), IronPdf.Extensions.oqlkwl.mkhgyn(093));
            a[IronPdf.Extensions.oqlkwl.mkhgyn(35)] = new IronPdf.Extensions.oqlhlm(IronPdf.Extensions.oqlkwl.mkhgyn(93), IronPdf.Extensions.oqlkwl.mkhgyn(093), IronPdf.Extensions.oqlkwl.mkhgyn(79), IronPdf.Extensions.oqlkwl.mkhgyn(079), IronPdf.Extensions.oqlkwl.mkhgyn(134), IronPdf.Extensions.oqlkwl.mkhgyn(134), IronPdf.Extensions.oqlkwl.mkhgyn(12));
            a[IronPdf.Extensions.oqlkwl.mkhgyn(78)] = new IronPdf.Extensions.oqlhlm(IronPdf.Extensions.oqlkwl.mkhgyn(96), IronPdf.Extensions.oqlkwl.mkhgyn(096), IronPdf.Extensions.oqlkwl.mkhgyn(39), IronPdf.Extensions.oqlkwl.mkhgyn(039), IronPdf.Extensions.oqlkwl.mkhgyn(158), IronPdf.Extensions.oqlkwl.mkhgyn(158), IronPdf.Extensions.oqlkwl.mkhgyn(101));
            a[IronPdf.Extensions.oqlkwl.mkhgyn(79)] = new IronPdf.Extensions.oqlhlm(IronPdf.Extensions.oqlkwl.mkhgyn(043), IronPdf.Extensions.oqlkwl.mkhgyn(043), IronPdf.Extensions.oqlkwl.mkhgyn(82), IronPdf.Extensions.oqlkwl.mkhgyn(082), IronPdf.Extensions.oqlkwl.mkhgyn(297), IronPdf.Extensions.oqlkwl.mkhgyn(297), IronPdf.Extensions.oqlkwl.mkhgyn(109));
            a[IronPdf.Extensions.oqlkwl.mkhgyn(80)] = new IronPdf.Extensions.oqlhlm(IronPdf.Extensions.oqlkwl.mkhgyn(101), IronPdf.Extensions.oqlkwl.mkhgyn(101), IronPdf.Extensions.oqlkwl.mkhgyn(84), IronPdf.Extensions.oqlkwl.mkhgyn(084), IronPdf.Extensions.oqlkwl.mkhgyn(909), IronPdf.Extensions.oqlkwl.mkhgyn(909), IronPdf.Extensions.oqlkwl.mkhgyn(117));
            // From this row through the mkhgyn(89) slot, the fifth and sixth arguments use
            // different keys, while every earlier row repeats one key for both.
            a[IronPdf.Extensions.oqlkwl.mkhgyn(39)] = new IronPdf.Extensions.oqlhlm(IronPdf.Extensions.oqlkwl.mkhgyn(105), IronPdf.Extensions.oqlkwl.mkhgyn(105), IronPdf.Extensions.oqlkwl.mkhgyn(086), IronPdf.Extensions.oqlkwl.mkhgyn(086), IronPdf.Extensions.oqlkwl.mkhgyn(193), IronPdf.Extensions.oqlkwl.mkhgyn(148), IronPdf.Extensions.oqlkwl.mkhgyn(12));
            a[IronPdf.Extensions.oqlkwl.mkhgyn(81)] = new IronPdf.Extensions.oqlhlm(IronPdf.Extensions.oqlkwl.mkhgyn(61), IronPdf.Extensions.oqlkwl.mkhgyn(061), IronPdf.Extensions.oqlkwl.mkhgyn(35), IronPdf.Extensions.oqlkwl.mkhgyn(035), IronPdf.Extensions.oqlkwl.mkhgyn(356), IronPdf.Extensions.oqlkwl.mkhgyn(430), IronPdf.Extensions.oqlkwl.mkhgyn(109));
            a[IronPdf.Extensions.oqlkwl.mkhgyn(82)] = new IronPdf.Extensions.oqlhlm(IronPdf.Extensions.oqlkwl.mkhgyn(45), IronPdf.Extensions.oqlkwl.mkhgyn(045), IronPdf.Extensions.oqlkwl.mkhgyn(79), IronPdf.Extensions.oqlkwl.mkhgyn(079), IronPdf.Extensions.oqlkwl.mkhgyn(902), IronPdf.Extensions.oqlkwl.mkhgyn(139), IronPdf.Extensions.oqlkwl.mkhgyn(93));
            a[IronPdf.Extensions.oqlkwl.mkhgyn(83)] = new IronPdf.Extensions.oqlhlm(IronPdf.Extensions.oqlkwl.mkhgyn(128), IronPdf.Extensions.oqlkwl.mkhgyn(128), IronPdf.Extensions.oqlkwl.mkhgyn(39), IronPdf.Extensions.oqlkwl.mkhgyn(039), IronPdf.Extensions.oqlkwl.mkhgyn(1380), IronPdf.Extensions.oqlkwl.mkhgyn(158), IronPdf.Extensions.oqlkwl.mkhgyn(101));
            a[IronPdf.Extensions.oqlkwl.mkhgyn(84)] = new IronPdf.Extensions.oqlhlm(IronPdf.Extensions.oqlkwl.mkhgyn(136), IronPdf.Extensions.oqlkwl.mkhgyn(136), IronPdf.Extensions.oqlkwl.mkhgyn(82), IronPdf.Extensions.oqlkwl.mkhgyn(082), IronPdf.Extensions.oqlkwl.mkhgyn(179), IronPdf.Extensions.oqlkwl.mkhgyn(297), IronPdf.Extensions.oqlkwl.mkhgyn(109));
            a[IronPdf.Extensions.oqlkwl.mkhgyn(85)] = new IronPdf.Extensions.oqlhlm(IronPdf.Extensions.oqlkwl.mkhgyn(143), IronPdf.Extensions.oqlkwl.mkhgyn(143), IronPdf.Extensions.oqlkwl.mkhgyn(84), IronPdf.Extensions.oqlkwl.mkhgyn(084), IronPdf.Extensions.oqlkwl.mkhgyn(1381), IronPdf.Extensions.oqlkwl.mkhgyn(909), IronPdf.Extensions.oqlkwl.mkhgyn(117));
            a[IronPdf.Extensions.oqlkwl.mkhgyn(86)] = new IronPdf.Extensions.oqlhlm(IronPdf.Extensions.oqlkwl.mkhgyn(150), IronPdf.Extensions.oqlkwl.mkhgyn(150), IronPdf.Extensions.oqlkwl.mkhgyn(86), IronPdf.Extensions.oqlkwl.mkhgyn(086), IronPdf.Extensions.oqlkwl.mkhgyn(1382), IronPdf.Extensions.oqlkwl.mkhgyn(425), IronPdf.Extensions.oqlkwl.mkhgyn(109));
            a[IronPdf.Extensions.oqlkwl.mkhgyn(87)] = new IronPdf.Extensions.oqlhlm(IronPdf.Extensions.oqlkwl.mkhgyn(70), IronPdf.Extensions.oqlkwl.mkhgyn(070), IronPdf.Extensions.oqlkwl.mkhgyn(39), IronPdf.Extensions.oqlkwl.mkhgyn(039), IronPdf.Extensions.oqlkwl.mkhgyn(1383), IronPdf.Extensions.oqlkwl.mkhgyn(910), IronPdf.Extensions.oqlkwl.mkhgyn(117));
            a[IronPdf.Extensions.oqlkwl.mkhgyn(88)] = new IronPdf.Extensions.oqlhlm(IronPdf.Extensions.oqlkwl.mkhgyn(421), IronPdf.Extensions.oqlkwl.mkhgyn(421), IronPdf.Extensions.oqlkwl.mkhgyn(82), IronPdf.Extensions.oqlkwl.mkhgyn(082), IronPdf.Extensions.oqlkwl.mkhgyn(1384), IronPdf.Extensions.oqlkwl.mkhgyn(472), IronPdf.Extensions.oqlkwl.mkhgyn(112));
            a[IronPdf.Extensions.oqlkwl.mkhgyn(89)] = new IronPdf.Extensions.oqlhlm(IronPdf.Extensions.oqlkwl.mkhgyn(297), IronPdf.Extensions.oqlkwl.mkhgyn(297), IronPdf.Extensions.oqlkwl.mkhgyn(84), IronPdf.Extensions.oqlkwl.mkhgyn(084), IronPdf.Extensions.oqlkwl.mkhgyn(1385), IronPdf.Extensions.oqlkwl.mkhgyn(459), IronPdf.Extensions.oqlkwl.mkhgyn(112));
            a[IronPdf.Extensions.oqlkwl.mkhgyn(90)] = new IronPdf.Extensions.oqlhlm(IronPdf.Extensions.oqlkwl.mkhgyn(0), IronPdf.Extensions.oqlkwl.mkhgyn(0), IronPdf.Extensions.oqlkwl.mkhgyn(0), IronPdf.Extensions.oqlkwl.mkhgyn(0), IronPdf.Extensions.oqlkwl.mkhgyn(0), IronPdf.Extensions.oqlkwl.mkhgyn(0), IronPdf.Extensions.oqlkwl.mkhgyn(0));
            // The table is built in a local and stored in s_entries only after every row succeeds,
            // so a failure partway leaves s_entries null rather than half filled.
            s_entries = a;
        }

        #endregion
    }
}
