/*
 * Holds one DateTime and turns it into text for a writer. The value is set by a constructor,
 * either given directly or parsed from text by dttmbs.ftjjhz with DateTime.MinValue as the second
 * argument. ToString builds the output, and yooosm sends that string to the writer.
 */
using System;

namespace IronPdf.Extensions
{
    [System.Diagnostics.DebuggerDisplay("({Value})")]
    internal sealed class DateValue : dttmab
    {
        public DateValue()
        {
        }

        public DateValue(string text) => dateTime = IronPdf.Extensions.dttmbs.ftjjhz(text, DateTime.MinValue);

        public DateValue(DateTime value) => dateTime = value;

        public DateTime Value => dateTime;

        public override string ToString()
        {
            string value;

            // The DateTime's Kind decides which of two strings goes into value, and both the date
            // and value are then passed to string.Format.
            if ((int) dateTime.Kind == dttmln.egwpxv(2))
                value = "";
            else
                value = dateTime.ToString("").Replace((char) dttmln.egwpxv(45), (char) dttmln.egwpxv(60));
            return string.Format("", dateTime, value);
        }

        private DateTime dateTime;

        /// <summary>
        /// Serialization writes the ToString result, so changes to formatting change what the
        /// writer emits.
        /// </summary>
        internal override void yooosm(dttmby writer) => writer.jxkpdo(ToString());
    }
}
