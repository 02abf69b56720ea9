using System.Diagnostics;
using System;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Represent the date type.
    /// </summary>
    [DebuggerDisplay("({Value})")]
    internal sealed class esyunp : esyuny
    {
        private DateTime epfdln;

        /// <summary>
        /// Initializes a new instance of the <see cref="esyunp"/> class.
        /// </summary>
        public esyunp()
        { }
        /// <summary>
        /// Initializes a new instance of the <see cref="esyunp"/> class.
        /// </summary>
        public esyunp(string arhq)
        {
            // DateTime.MinValue is given to yyyalt as the default value for the parse.
            this.epfdln = esyupq.yyyalt(arhq, DateTime.MinValue);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="esyunp"/> class.
        /// </summary>
        public esyunp(DateTime arhr)
        {
            this.epfdln = arhr;
        }

        /// <summary>
        /// Writes the object as a string. Used when saving a PDF.
        /// </summary>
        internal override void ysynfq(esyupw ckst)
        {
            // The saved form is exactly what ToString returns, so any change to ToString changes
            // the written document.
            ckst.ncqffj(this.ToString());
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        public override string ToString()
        {
            // The value is formatted, then every occurrence of one character is replaced by
            // another before the final string is built.
            string s = epfdln.ToString(esyylf.vnctqi(600479)).Replace((char)esyylg.vnctql(61), (char)esyylg.vnctql(40));
            // The format receives both the raw DateTime and the adjusted string, so either can
            // appear in the output.
            return string.Format(esyylf.vnctqi(600475), epfdln, s);
        }

        /// <summary>
        /// Gets the Value of this instance.
        /// </summary>
        public DateTime wbjjoz { get { return this.epfdln; } }
    }
}
