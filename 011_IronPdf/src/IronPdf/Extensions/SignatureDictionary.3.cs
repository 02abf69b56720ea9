/*
 * A signature dictionary whose constructor stores the filter and sub-filter, with write-only
 * properties that each wrap a value and pass it to snpanp under its own key.
 */
namespace IronPdf.Extensions
{
    internal class SignatureDictionary : pwwebv
    {
        public SignatureDictionary(pwwecs filter, pwwecs subFilter)
            : base(pwwecs.wqnquu)
        {
            snpanp(pwwecs.wqnqjw, filter);
            snpanp(pwwecs.wqnqvw, subFilter);
        }

        public int[] ByteRange
        {
            set
            {
                // Each int becomes a pwwecv appended in order, so {0, 100, 200, 50} gives four
                // elements; an empty array stores an empty pwwebc.
                pwwebc array = new pwwebc();
                for (int i = 0; i < value.Length; i++)
                {
                    array.uwbxmh(new pwwecv(value[i]));
                }
                snpanp(pwwecs.wqnqet, array);
            }
        }

        public byte[] Certificate
        {
            set
            {
                snpanp(pwwecs.wqnqfh, new pwweed(value));
            }
        }

        public string ContactInfo
        {
            set
            {
                snpanp(pwwecs.wqnqgi, new pwweed(value, ""));
            }
        }

        public byte[] Contents
        {
            set
            {
                // Unlike Certificate, the wrapped bytes go through yooepf(true) before being
                // stored.
                snpanp(pwwecs.wqnqgk, new pwweed(value).yooepf(true));
            }
        }

        public pwwebs SignDate
        {
            set
            {
                snpanp(pwwecs.wqnqom, value);
            }
        }

        public string Location
        {
            set
            {
                // Location alone passes "UTF8" as the second argument, where the other string
                // setters pass "".
                snpanp(pwwecs.wqnqoi, new pwweed(value, "UTF8"));
            }
        }

        public string SignatureName
        {
            set
            {
                snpanp(pwwecs.wqnqpl, new pwweed(value, ""));
            }
        }

        public string Reason
        {
            set
            {
                snpanp(pwwecs.wqnqtd, new pwweed(value, ""));
            }
        }
    }
}
