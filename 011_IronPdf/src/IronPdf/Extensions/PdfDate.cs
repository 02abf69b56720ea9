/*
 * Holds a DateTime as a PDF date object, built either from a DateTime or by parsing text. Writing
 * goes through ToString, which formats the date together with a suffix chosen from the value's
 * Kind.
 */
using System;
using System.Diagnostics;

namespace IronPdf.Extensions
{
    [DebuggerDisplay("({Value})")]
    internal sealed class PdfDate : seyuvc
    {
        /// <summary>
        /// The parameterless constructor leaves the default DateTime, which is MinValue with
        /// Unspecified kind.
        /// </summary>
        private DateTime storedValue;

        public PdfDate()
        {
        }

        public PdfDate(string text)
        {
            // The text and DateTime.MinValue are both passed to the parsing helper.
            storedValue = seyuxe.cmthpt(text, DateTime.MinValue);
        }

        public PdfDate(DateTime value)
        {
            storedValue = value;
        }

        internal override void yiokgr(seyuxk writer)
        {
            writer.gvucva(ToString());
        }

        public override string ToString()
        {
            // The suffix depends on Kind. When Kind's integer value equals the looked-up constant,
            // a fixed string is used. Otherwise the date is formatted with another pattern and one
            // looked-up character is replaced by another.
            DateTimeKind kind = storedValue.Kind;
            int utcKind = seyvvw.vgnykc(1);
            string offset;
            if ((int)kind == utcKind)
            {
                offset = seyvvz.vgnykm("", 59553);
            }
            else
            {
                offset = storedValue.ToString(seyvvz.vgnykm("", 57826)).Replace((char)seyvvw.vgnykc(63), (char)seyvvw.vgnykc(42));
            }
            // The format receives the DateTime itself as argument 0 and the suffix as argument 1.
            return string.Format(seyvvz.vgnykm("", 60653), storedValue, offset);
        }

        public DateTime Value
        {
            get
            {
                return storedValue;
            }
        }
    }

}
