/*
 * Supplies message strings as fixed read-only properties and as helpers that wrap or format caller
 * values, with every piece fetched from ywnjqk.llstbl by numeric key.
 */
namespace IronPdf.Extensions
{
    internal sealed class MessageTexts
    {
        /// <summary>
        /// The arguments reach string.Format in reverse, so second fills placeholder {0} and first
        /// fills {1}.
        /// </summary>
        internal static string FormatPair(int first, int second)
        {
            return string.Format(ywnjqk.llstbl("", 59761), (object) second, (object) first);
        }

        /// <summary>
        /// Places value between a fetched prefix and suffix; a null value concatenates as empty.
        /// </summary>
        internal static string WrapFirst(string value)
        {
            return ywnjqk.llstbl("", 60986) + value + ywnjqk.llstbl("", 63296);
        }

        /// <summary>
        /// Same shape as WrapFirst, using its own prefix and suffix keys.
        /// </summary>
        internal static string WrapSecond(string value)
        {
            return ywnjqk.llstbl("", 61322) + value + ywnjqk.llstbl("", 63727);
        }

        internal static string WrapThird(string value)
        {
            return ywnjqk.llstbl("", 57346) + value + ywnjqk.llstbl("", 63509);
        }

        /// <summary>
        /// Each TextN getter calls llstbl again on every read; nothing is cached.
        /// </summary>
        internal static string Text1
        {
            get { return ywnjqk.llstbl("", 60401); }
        }

        internal static string Text2
        {
            get { return ywnjqk.llstbl("", 58679); }
        }

        internal static string Text3
        {
            get { return ywnjqk.llstbl("", 61460); }
        }

        internal static string Text4
        {
            get { return ywnjqk.llstbl("", 59264); }
        }

        internal static string Text5
        {
            get { return ywnjqk.llstbl("", 58035); }
        }

        internal static string Text6
        {
            get { return ywnjqk.llstbl("", 62605); }
        }

        internal static string Text7
        {
            get { return ywnjqk.llstbl("", 61599); }
        }
    }
}
