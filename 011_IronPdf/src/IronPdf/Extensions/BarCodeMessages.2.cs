/*
 * Central source of message strings for the code classes: each property or helper fetches text by
 * index from ofoxdf.ryfcoj, and the Wrap helpers place a caller value between two fetched pieces.
 */
namespace IronPdf.Extensions
{
    internal class BarCodeMessages
    {
        /// <summary>
        /// The arguments are passed to string.Format in reversed order, so second fills placeholder
        /// {0} and first fills {1}.
        /// </summary>
        internal static string FormatWithNumbers(int first, int second)
        {
            return string.Format(ofoxdf.ryfcoj(403587), second, first);
        }

        internal static string WrapFirst(string value)
        {
            return ofoxdf.ryfcoj(403697) + value + ofoxdf.ryfcoj(403663);
        }

        internal static string WrapSecond(string value)
        {
            return ofoxdf.ryfcoj(403558) + value + ofoxdf.ryfcoj(403556);
        }

        internal static string WrapThird(string value)
        {
            return ofoxdf.ryfcoj(404398) + value +
                   ofoxdf.ryfcoj(404396);
        }

        /// <summary>
        /// BarCodeBase.InitRendering throws with this text when the stored text is null, and with
        /// SizeEmpty for its second check.
        /// </summary>
        internal static string TextMissing
        {
            get
            {
                return ofoxdf.ryfcoj(404372);
            }
        }

        internal static string Message2
        {
            get
            {
                return ofoxdf.ryfcoj(404418);
            }
        }

        internal static string Message3
        {
            get
            {
                return ofoxdf.ryfcoj(404243);
            }
        }

        internal static string Message4
        {
            get
            {
                return ofoxdf.ryfcoj(404339);
            }
        }

        internal static string SizeEmpty
        {
            get
            {
                return ofoxdf.ryfcoj(404107);
            }
        }

        internal static string Message6
        {
            get
            {
                return ofoxdf.ryfcoj(404175);
            }
        }

        internal static string Message7
        {
            get
            {
                return ofoxdf.ryfcoj(404072);
            }
        }
    }
}
