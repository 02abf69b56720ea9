/*
 * Wraps a string that IsValid can check, returns it unchanged through yokhwk, and writes it out as
 * bytes with a code. Both constructors end in the string constructor, so null is always rejected,
 * and validation runs only when the flag is true.
 */
namespace IronPdf.Extensions
{
    internal sealed class NumericString : ywnele
    {
        private readonly string _value;

        /// <summary>
        /// The validate flag comes from a runtime comparison, so whether byte input is checked
        /// depends on that value.
        /// </summary>
        public NumericString(byte[] data) : this(ywnefw.ojfruf(data), ywnjqh.llstbb(0) != 0)
        {
        }

        public NumericString(string value, bool validate)
        {
            if (value == null)
            {
                throw new System.ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 60324), ywnjqh.llstbb(2045)));
            }
            if (validate && !IsValid(value))
            {
                throw new System.ArgumentException(ywnenj.jkpsbk(ywnjqk.llstbl("", 61597), ywnjqh.llstbb(2046)), ywnenj.jkpsbk(ywnjqk.llstbl("", 60324), ywnjqh.llstbb(2045)));
            }
            _value = value;
        }

        public override string yokhwk()
        {
            return _value;
        }

        public byte[] ToBytes()
        {
            return ywnefw.ojfrug(_value);
        }

        internal override void yokhwi(ywnekz writer)
        {
            writer.wwssep(ywnjqh.llstbb(77), ToBytes());
        }

        protected override bool yokhwj(ywnejj other)
        {
            NumericString that = other as NumericString;
            if (that == null)
            {
                return false;
            }
            // string.Equals compares ordinally, so case and culture play no part, and an object of
            // another type is never equal.
            return _value.Equals(that._value);
        }

        public static bool IsValid(string value)
        {
            for (int i = 0; i < value.Length; i++)
            {
                char c = value[i];
                // This one character skips the digit test and may appear anywhere.
                if (c == ywnjqh.llstbb(38))
                {
                    continue;
                }
                // char.IsDigit also accepts Unicode digits, and the upper bound further limits
                // which ones pass.
                if (!char.IsDigit(c) || c > ywnjqh.llstbb(200))
                {
                    return false;
                }
            }
            // An empty string passes because the loop never runs.
            return true;
        }
    }
}
