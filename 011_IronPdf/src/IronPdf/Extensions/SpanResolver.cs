/*
 * Keeps a source string, a format, a start and a length, and turns them into an ofotxc through a
 * chain of Resolve overloads that all lead to the four-argument array form, with a missing mode
 * taken from the shared constant table. A static constructor builds one rule table for the whole
 * type before its first use, and every slot index and value in it is looked up through
 * ofoxdg.ryfcoj. The static Resolve creates a resolver and calls the parameterless instance
 * Resolve, which takes its characters from wbcfjl and passes the stored start and length.
 */
namespace IronPdf.Extensions
{
    internal partial class SpanResolver
    {
        /// <summary>
        /// Shared by all instances and filled once, in the static constructor.
        /// </summary>
        private static SpanRule[] _rules;
        private int _length;
        private string _format;
        private int _start;
        private string _source;

        static SpanResolver()
        {
            // The table size comes from the constant table, so each mapped slot key must fall
            // below it or AddRule throws IndexOutOfRangeException, and a later rule that maps to
            // the same slot replaces the earlier one.
            var table = new SpanRule[ofoxdg.ryfcoj(92)];
            AddRule(table, 0, 13, 13, 13, 13, 18, 18, 32);
            AddRule(table, 1, 78, 78, 78, 78, 32, 32, 31);
            AddRule(table, 7, 2, 71, 2, 71, 32, 32, 31);
            AddRule(table, 18, 80, 80, 80, 80, 2, 2, 13);
            AddRule(table, 8, 2, 36, 2, 35, 13, 13, 77);
            AddRule(table, 32, 35, 35, 35, 35, 78, 78, 78);
            AddRule(table, 30, 78, 87, 78, 87, 35, 35, 80);
            AddRule(table, 31, 71, 71, 71, 71, 71, 71, 80);
            AddRule(table, 2, 41, 41, 41, 41, 84, 84, 71);
            AddRule(table, 29, 78, 94, 78, 71, 84, 84, 71);
            AddRule(table, 13, 84, 84, 84, 84, 91, 91, 41);
            AddRule(table, 77, 35, 94, 35, 71, 36, 36, 85);
            AddRule(table, 78, 85, 85, 85, 85, 94, 94, 85);
            AddRule(table, 79, 87, 87, 87, 87, 43, 43, 89);
            AddRule(table, 80, 35, 101, 35, 85, 102, 102, 89);
            AddRule(table, 46, 36, 36, 35, 35, 112, 112, 94);
            AddRule(table, 35, 94, 94, 71, 71, 135, 135, 12);
            AddRule(table, 81, 97, 97, 41, 41, 159, 159, 101);
            AddRule(table, 71, 43, 43, 84, 84, 297, 297, 109);
            AddRule(table, 82, 101, 101, 85, 85, 909, 909, 117);
            AddRule(table, 41, 105, 105, 87, 87, 193, 148, 12);
            AddRule(table, 83, 61, 61, 35, 35, 356, 430, 109);
            AddRule(table, 84, 121, 121, 71, 71, 902, 140, 94);
            AddRule(table, 72, 129, 129, 41, 41, 1380, 159, 101);
            AddRule(table, 85, 137, 137, 84, 84, 179, 297, 109);
            AddRule(table, 86, 143, 143, 85, 85, 1381, 909, 117);
            AddRule(table, 87, 150, 150, 87, 87, 1382, 425, 109);
            AddRule(table, 88, 70, 70, 41, 41, 1383, 910, 117);
            AddRule(table, 89, 421, 421, 84, 84, 1384, 472, 112);
            AddRule(table, 90, 297, 297, 85, 85, 1385, 459, 112);
            AddRule(table, 91, 0, 0, 0, 0, 0, 0, 0);
            // Assigned only after every rule is stored, so the field never points at a partly
            // filled table.
            _rules = table;
        }

        /// <summary>
        /// Stores a rule whose slot and values are all looked up in the shared constant table.
        /// </summary>
        private static void AddRule(SpanRule[] table, int slotKey, int firstKey, int secondKey, int thirdKey, int fourthKey, int fifthKey, int sixthKey, int seventhKey)
        {
            // The raw arguments are keys into the constant table, not the stored values, so the
            // slot and each of the seven fields are looked up separately.
            table[ofoxdg.ryfcoj(slotKey)] = new SpanRule(
                ofoxdg.ryfcoj(firstKey),
                ofoxdg.ryfcoj(secondKey),
                ofoxdg.ryfcoj(thirdKey),
                ofoxdg.ryfcoj(fourthKey),
                ofoxdg.ryfcoj(fifthKey),
                ofoxdg.ryfcoj(sixthKey),
                ofoxdg.ryfcoj(seventhKey));
        }

        /// <summary>
        /// Only stores its arguments and checks neither a null source nor the range of start and
        /// length.
        /// </summary>
        public SpanResolver(string source, string format, int start, int length)
        {
            _source = source;
            _format = format;
            _start = start;
            _length = length;
        }

        internal char[] BuildChars(int first, int second, string firstText, int third, string secondText, int fourth, int fifth, int sixth)
        {
            return null;
        }

        public ofotxc Resolve(char[] chars, int count)
        {
            return Resolve(chars, count, count, ofoxdg.ryfcoj(13));
        }

        public ofotxc Resolve(char[] chars, int start, int length)
        {
            // Leaves out the mode and uses the value looked up for key 13, the same default as the
            // two-argument overload.
            return Resolve(chars, start, length, ofoxdg.ryfcoj(13));
        }

        public ofotxc Resolve(char[] chars, int start, int length, int mode)
        {
            return null;
        }

        public ofotxc Resolve()
        {
            // The characters come from wbcfjl, while start and length are the ones given to the
            // constructor.
            return Resolve(wbcfjl(), _start, _length);

        }

        public static ofotxc Resolve(string source, string format, int start, int length)
        {
            // Each static call builds its own resolver, so calls share nothing but the static rule
            // table.
            var resolver =
                new SpanResolver(source, format, start, length);
            return resolver.Resolve();
        }
    }
}
