using ctcru;
using System;
using System.Diagnostics;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a PDF date value.
    /// </summary>
    [DebuggerDisplay("({Value})")]
    internal sealed class ctcrfd : ctcrfm
    {
        DateTime datetime;

        /// <summary>
        /// Initializes a new instance of the <see cref="ctcrfd" /> class.
        /// </summary>
        public ctcrfd()
        {
            // Nothing to do.
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ctcrfd" /> class.
        /// </summary>
        /// <param name="value">A text string representing a date value formatted as D:yyyyMMddHHmmss.</param>
        public ctcrfd(string value)
        {
            datetime = ctcrho.uordmx(value, DateTime.MinValue);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ctcrfd" /> class.
        /// </summary>
        public ctcrfd(DateTime datetime)
        {
            this.datetime = datetime;
        }

        /// <summary>
        /// Writes the value in PDF format.
        /// </summary>
        internal override void ywhtep(ctcrhu writer)
        {
            writer.mgoenp(ToString());
        }

        /// <summary>
        /// Returns the value as an ISO string in PDF format.
        /// </summary>
        public override string ToString()
        {
            string deviation = (int)datetime.Kind == ctcrst.rxbajm(1) ?
              ctcrsw.rxbajm("", 60905)
              : datetime.ToString(ctcrsw.rxbajm("", 60495)).Replace((char)ctcrst.rxbajm(68), (char)ctcrst.rxbajm(44));
            return string.Format(ctcrsw.rxbajm("", 60036), datetime, deviation);
        }

        /// <summary>
        /// Returns a <see cref="System.DateTime"/> object that represents the same date and time as this object.
        /// </summary>
        public DateTime qcuuuf
        {
            get { return datetime; }
        }
    }
}
