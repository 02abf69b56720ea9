/*
 * Supplies bar-code message texts, each looked up from StringTable on every access, plus helpers
 * that wrap a caller's value in message text.
 */
namespace IronPdf.Extensions
{
    internal class BcgMessages
    {
        /// <summary>
        /// The arguments are swapped: second fills placeholder {0} and first fills {1} of the
        /// looked-up format.
        /// </summary>
        internal static string FormatLength(int first, int second) => string.Format(StringTable.Get(435224), second, first);

        /// <summary>
        /// Each FormatTextMessage helper puts value between its own prefix and suffix strings. A
        /// null value simply leaves the prefix and suffix joined.
        /// </summary>
        internal static string FormatTextMessage1(string value) => StringTable.Get(435402) + value + StringTable.Get(435396);

        internal static string FormatTextMessage2(string value) => StringTable.Get(435583) + value + StringTable.Get(435577);

        internal static string FormatTextMessage3(string value) => StringTable.Get(435495) + value + StringTable.Get(435489);

        internal static string BarCodeNotSet
        {
            get => StringTable.Get(435689);
        }

        internal static string Message2
        {
            get => StringTable.Get(435675);
        }

        internal static string Message3
        {
            get => StringTable.Get(435816);
        }

        internal static string Message4
        {
            get => StringTable.Get(435784);
        }

        internal static string EmptySize
        {
            get => StringTable.Get(435712);
        }

        internal static string Message6
        {
            get => StringTable.Get(435908);
        }

        internal static string Message7
        {
            get => StringTable.Get(436093);
        }

        public BcgMessages()
        {
        }
    }
}
