/*
 * Builds a static lookup table of lvmumt rows, each made from seven lvmxrj.dykfqh values, and
 * wraps a source string, a mask and a start/end pair in an object whose matcvi methods produce an
 * lvmulf. The static matcvi is a one-call shortcut: it constructs an instance and runs the
 * parameterless matcvi. That method passes awnc()'s character array, with the stored start and
 * end, to the char-array overloads. Those overloads fill in a missing end or mode and all end in
 * the four-argument form.
 */
namespace IronPdf.Extensions
{
    internal partial class lvmums
    {
        /// <summary>
        /// All four fields are copied from the constructor arguments without checks, so a null
        /// source or mask, or an end below start, is stored as given.
        /// </summary>
        private string source;
        private string mask;
        /// <summary>
        /// The parameterless matcvi forwards start and end unchanged, while the two-argument
        /// char-array overload uses its own start as the end.
        /// </summary>
        private int start;
        private int end;

        /// <summary>
        /// Every instance shares this table, which the static constructor fills once. Any slot
        /// whose index is not assigned there stays null, so code that reads the table must allow
        /// for empty slots.
        /// </summary>
        private static lvmumt[] table;

        /// <summary>
        /// The runtime runs this once, before the type is first used. Rows go into a local array,
        /// and table is set only after the last row, so table stays null if any step throws. A
        /// throw here surfaces as TypeInitializationException and leaves the type unusable from
        /// then on.
        /// </summary>
        static lvmums()
        {
            // Each index expression below must evaluate to a value under this length, or the store
            // throws IndexOutOfRangeException. If two index expressions yield the same value, the
            // later row overwrites the earlier one.
            lvmumt[] array = new lvmumt[lvmxrj.dykfqh(93)];
            // The index arguments do not run in order (0, 1, 7, 18, 8, …), so a row's place in
            // this block says nothing about its slot. This row repeats one call for its first four
            // arguments.
            array[lvmxrj.dykfqh(0)] = new lvmumt(
                lvmxrj.dykfqh(13),
                lvmxrj.dykfqh(13),
                lvmxrj.dykfqh(13),
                lvmxrj.dykfqh(13),
                lvmxrj.dykfqh(18),
                lvmxrj.dykfqh(18),
                lvmxrj.dykfqh(32));
            array[lvmxrj.dykfqh(1)] = new lvmumt(
                lvmxrj.dykfqh(79),
                lvmxrj.dykfqh(79),
                lvmxrj.dykfqh(79),
                lvmxrj.dykfqh(79),
                lvmxrj.dykfqh(32),
                lvmxrj.dykfqh(32),
                lvmxrj.dykfqh(31));
            // Here the first and third arguments share one call and the second and fourth share
            // another, unlike the rows above, where all four use the same call.
            array[lvmxrj.dykfqh(7)] = new lvmumt(
                lvmxrj.dykfqh(2),
                lvmxrj.dykfqh(51),
                lvmxrj.dykfqh(2),
                lvmxrj.dykfqh(51),
                lvmxrj.dykfqh(32),
                lvmxrj.dykfqh(32),
                lvmxrj.dykfqh(31));
            array[lvmxrj.dykfqh(18)] = new lvmumt(
                lvmxrj.dykfqh(81),
                lvmxrj.dykfqh(81),
                lvmxrj.dykfqh(81),
                lvmxrj.dykfqh(81),
                lvmxrj.dykfqh(2),
                lvmxrj.dykfqh(2),
                lvmxrj.dykfqh(13));
            // This is the first row whose second and fourth arguments come from different calls,
            // lvmxrj.dykfqh(36) and lvmxrj.dykfqh(35).
            array[lvmxrj.dykfqh(8)] = new lvmumt(
                lvmxrj.dykfqh(2),
                lvmxrj.dykfqh(36),
                lvmxrj.dykfqh(2),
                lvmxrj.dykfqh(35),
                lvmxrj.dykfqh(13),
                lvmxrj.dykfqh(13),
                lvmxrj.dykfqh(78));
            array[lvmxrj.dykfqh(32)] = new lvmumt(
                lvmxrj.dykfqh(35),
                lvmxrj.dykfqh(35),
                lvmxrj.dykfqh(35),
                lvmxrj.dykfqh(35),
                lvmxrj.dykfqh(79),
                lvmxrj.dykfqh(79),
                lvmxrj.dykfqh(79));
            array[lvmxrj.dykfqh(30)] = new lvmumt(
                lvmxrj.dykfqh(79),
                lvmxrj.dykfqh(88),
                lvmxrj.dykfqh(79),
                lvmxrj.dykfqh(88),
                lvmxrj.dykfqh(35),
                lvmxrj.dykfqh(35),
                lvmxrj.dykfqh(81));
            array[lvmxrj.dykfqh(31)] = new lvmumt(
                lvmxrj.dykfqh(51),
                lvmxrj.dykfqh(51),
                lvmxrj.dykfqh(51),
                lvmxrj.dykfqh(51),
                lvmxrj.dykfqh(51),
                lvmxrj.dykfqh(51),
                lvmxrj.dykfqh(81));
            array[lvmxrj.dykfqh(2)] = new lvmumt(
                lvmxrj.dykfqh(53),
                lvmxrj.dykfqh(53),
                lvmxrj.dykfqh(53),
                lvmxrj.dykfqh(53),
                lvmxrj.dykfqh(85),
                lvmxrj.dykfqh(85),
                lvmxrj.dykfqh(51));
            array[lvmxrj.dykfqh(29)] = new lvmumt(
                lvmxrj.dykfqh(79),
                lvmxrj.dykfqh(95),
                lvmxrj.dykfqh(79),
                lvmxrj.dykfqh(51),
                lvmxrj.dykfqh(85),
                lvmxrj.dykfqh(85),
                lvmxrj.dykfqh(51));
            array[lvmxrj.dykfqh(13)] = new lvmumt(
                lvmxrj.dykfqh(85),
                lvmxrj.dykfqh(85),
                lvmxrj.dykfqh(85),
                lvmxrj.dykfqh(85),
                lvmxrj.dykfqh(92),
                lvmxrj.dykfqh(92),
                lvmxrj.dykfqh(53));
            array[lvmxrj.dykfqh(78)] = new lvmumt(
                lvmxrj.dykfqh(35),
                lvmxrj.dykfqh(95),
                lvmxrj.dykfqh(35),
                lvmxrj.dykfqh(51),
                lvmxrj.dykfqh(36),
                lvmxrj.dykfqh(36),
                lvmxrj.dykfqh(86));
            array[lvmxrj.dykfqh(79)] = new lvmumt(
                lvmxrj.dykfqh(86),
                lvmxrj.dykfqh(86),
                lvmxrj.dykfqh(86),
                lvmxrj.dykfqh(86),
                lvmxrj.dykfqh(95),
                lvmxrj.dykfqh(95),
                lvmxrj.dykfqh(86));
            array[lvmxrj.dykfqh(80)] = new lvmumt(
                lvmxrj.dykfqh(88),
                lvmxrj.dykfqh(88),
                lvmxrj.dykfqh(88),
                lvmxrj.dykfqh(88),
                lvmxrj.dykfqh(58),
                lvmxrj.dykfqh(58),
                lvmxrj.dykfqh(90));
            array[lvmxrj.dykfqh(81)] = new lvmumt(
                lvmxrj.dykfqh(35),
                lvmxrj.dykfqh(102),
                lvmxrj.dykfqh(35),
                lvmxrj.dykfqh(86),
                lvmxrj.dykfqh(103),
                lvmxrj.dykfqh(103),
                lvmxrj.dykfqh(90));
            // From this row on, the first two arguments share one call and the third and fourth
            // share another, a different pairing from the rows before it.
            array[lvmxrj.dykfqh(61)] = new lvmumt(
                lvmxrj.dykfqh(36),
                lvmxrj.dykfqh(36),
                lvmxrj.dykfqh(35),
                lvmxrj.dykfqh(35),
                lvmxrj.dykfqh(113),
                lvmxrj.dykfqh(113),
                lvmxrj.dykfqh(95));
            array[lvmxrj.dykfqh(35)] = new lvmumt(
                lvmxrj.dykfqh(95),
                lvmxrj.dykfqh(95),
                lvmxrj.dykfqh(51),
                lvmxrj.dykfqh(51),
                lvmxrj.dykfqh(136),
                lvmxrj.dykfqh(136),
                lvmxrj.dykfqh(12));
            array[lvmxrj.dykfqh(82)] = new lvmumt(
                lvmxrj.dykfqh(98),
                lvmxrj.dykfqh(98),
                lvmxrj.dykfqh(53),
                lvmxrj.dykfqh(53),
                lvmxrj.dykfqh(160),
                lvmxrj.dykfqh(160),
                lvmxrj.dykfqh(102));
            array[lvmxrj.dykfqh(51)] = new lvmumt(
                lvmxrj.dykfqh(58),
                lvmxrj.dykfqh(58),
                lvmxrj.dykfqh(85),
                lvmxrj.dykfqh(85),
                lvmxrj.dykfqh(297),
                lvmxrj.dykfqh(297),
                lvmxrj.dykfqh(110));
            array[lvmxrj.dykfqh(83)] = new lvmumt(
                lvmxrj.dykfqh(102),
                lvmxrj.dykfqh(102),
                lvmxrj.dykfqh(86),
                lvmxrj.dykfqh(86),
                lvmxrj.dykfqh(909),
                lvmxrj.dykfqh(909),
                lvmxrj.dykfqh(118));
            // This row starts a run, through the row at lvmxrj.dykfqh(91), in which the fifth and
            // sixth arguments come from different calls; every earlier row repeats one call for
            // both.
            array[lvmxrj.dykfqh(53)] = new lvmumt(
                lvmxrj.dykfqh(106),
                lvmxrj.dykfqh(106),
                lvmxrj.dykfqh(88),
                lvmxrj.dykfqh(88),
                lvmxrj.dykfqh(194),
                lvmxrj.dykfqh(149),
                lvmxrj.dykfqh(12));
            array[lvmxrj.dykfqh(84)] = new lvmumt(
                lvmxrj.dykfqh(38),
                lvmxrj.dykfqh(38),
                lvmxrj.dykfqh(35),
                lvmxrj.dykfqh(35),
                lvmxrj.dykfqh(356),
                lvmxrj.dykfqh(430),
                lvmxrj.dykfqh(110));
            array[lvmxrj.dykfqh(85)] = new lvmumt(
                lvmxrj.dykfqh(122),
                lvmxrj.dykfqh(122),
                lvmxrj.dykfqh(51),
                lvmxrj.dykfqh(51),
                lvmxrj.dykfqh(902),
                lvmxrj.dykfqh(141),
                lvmxrj.dykfqh(95));
            array[lvmxrj.dykfqh(52)] = new lvmumt(
                lvmxrj.dykfqh(130),
                lvmxrj.dykfqh(130),
                lvmxrj.dykfqh(53),
                lvmxrj.dykfqh(53),
                lvmxrj.dykfqh(1379),
                lvmxrj.dykfqh(160),
                lvmxrj.dykfqh(102));
            array[lvmxrj.dykfqh(86)] = new lvmumt(
                lvmxrj.dykfqh(138),
                lvmxrj.dykfqh(138),
                lvmxrj.dykfqh(85),
                lvmxrj.dykfqh(85),
                lvmxrj.dykfqh(180),
                lvmxrj.dykfqh(297),
                lvmxrj.dykfqh(110));
            array[lvmxrj.dykfqh(87)] = new lvmumt(
                lvmxrj.dykfqh(144),
                lvmxrj.dykfqh(144),
                lvmxrj.dykfqh(86),
                lvmxrj.dykfqh(86),
                lvmxrj.dykfqh(1380),
                lvmxrj.dykfqh(909),
                lvmxrj.dykfqh(118));
            array[lvmxrj.dykfqh(88)] = new lvmumt(
                lvmxrj.dykfqh(151),
                lvmxrj.dykfqh(151),
                lvmxrj.dykfqh(88),
                lvmxrj.dykfqh(88),
                lvmxrj.dykfqh(1381),
                lvmxrj.dykfqh(425),
                lvmxrj.dykfqh(110));
            array[lvmxrj.dykfqh(89)] = new lvmumt(
                lvmxrj.dykfqh(50),
                lvmxrj.dykfqh(50),
                lvmxrj.dykfqh(53),
                lvmxrj.dykfqh(53),
                lvmxrj.dykfqh(1382),
                lvmxrj.dykfqh(910),
                lvmxrj.dykfqh(118));
            array[lvmxrj.dykfqh(90)] = new lvmumt(
                lvmxrj.dykfqh(421),
                lvmxrj.dykfqh(421),
                lvmxrj.dykfqh(85),
                lvmxrj.dykfqh(85),
                lvmxrj.dykfqh(1383),
                lvmxrj.dykfqh(472),
                lvmxrj.dykfqh(113));
            array[lvmxrj.dykfqh(91)] = new lvmumt(
                lvmxrj.dykfqh(297),
                lvmxrj.dykfqh(297),
                lvmxrj.dykfqh(86),
                lvmxrj.dykfqh(86),
                lvmxrj.dykfqh(1384),
                lvmxrj.dykfqh(459),
                lvmxrj.dykfqh(113));
            // The final row passes lvmxrj.dykfqh(0) for all seven arguments, unlike every other
            // row.
            array[lvmxrj.dykfqh(92)] = new lvmumt(
                lvmxrj.dykfqh(0),
                lvmxrj.dykfqh(0),
                lvmxrj.dykfqh(0),
                lvmxrj.dykfqh(0),
                lvmxrj.dykfqh(0),
                lvmxrj.dykfqh(0),
                lvmxrj.dykfqh(0));
            table = array;
        }

        /// <summary>
        /// Builds a throwaway instance from the four arguments and returns its parameterless matcvi
        /// result, so a caller that needs one result never holds an instance.
        /// </summary>
        public static lvmulf matcvi(string source, string mask, int start, int end) => new lvmums(source, mask, start, end).matcvi();

        public lvmums(string source, string mask, int start, int end)
        {
            this.source = source;
            this.mask = mask;
            this.start = start;
            this.end = end;
        }

        /// <summary>
        /// Gets the character array from awnc() and passes it, with the stored start and end, to
        /// the three-argument overload, which adds the default mode.
        /// </summary>
        public lvmulf matcvi() => this.matcvi(awnc(), start, end);

        internal char[] matcvi(int index, int start, string text, int length, string format, int offset, int count, int flags) => null;

        /// <summary>
        /// With only a start given, the range collapses to one point: start is passed as both start
        /// and end, with mode lvmxrj.dykfqh(13).
        /// </summary>
        public lvmulf matcvi(char[] characters, int start) => this.matcvi(characters, start, start, lvmxrj.dykfqh(13));

        /// <summary>
        /// Uses the same default mode as the two-argument form, so the two forms differ only in
        /// whether end is supplied.
        /// </summary>
        public lvmulf matcvi(char[] characters, int start, int end) => this.matcvi(characters, start, end, lvmxrj.dykfqh(13));

        public lvmulf matcvi(char[] characters, int start, int end, int mode) => null;
    }
}
