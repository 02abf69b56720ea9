namespace IronPdf.Extensions
{
    internal sealed class Messages
    {
        internal static string Format(int first, int second)
        {
            return string.Format(StringTable.Decode("", 63503), 
                (object)second, (object)first);
        }

        internal static string Format(string value)
        {
            return StringTable.Decode("", 59620) + 
                value + StringTable.Decode("", 63590);
        }

        internal static string FormatDetail(string value)
        {
            return StringTable.Decode("", 59717) + 
                value + StringTable.Decode("", 59180);
        }

        internal static string FormatHint(string value)
        {
            return StringTable.Decode("", 61913) + 
                value + StringTable.Decode("", 58738);
        }

        internal static string FirstMessage
        {
            get
            {
                return StringTable.Decode("", 59291);
            }
        }
        internal static string SecondMessage
        {
            get
            {
                return StringTable.Decode("", 59765);
            }
        }
        internal static string ThirdMessage
        {
            get
            {
                return StringTable.Decode("", 58165);
            }
        }
        internal static string FourthMessage
        {
            get
            {
                return StringTable.Decode("", 57728);
            }
        }
        internal static string FifthMessage
        {
            get
            {
                return StringTable.Decode("", 58324);
            }
        }
        internal static string SixthMessage
        {
            get
            {
                return StringTable.Decode("", 61573);
            }
        }
        internal static string SeventhMessage
        {
            get
            {
                return StringTable.Decode("", 58056);
            }
        }
    }
}
