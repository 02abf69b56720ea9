/*
 * Holds three independent strings, each behind a read-write property that stores and returns the
 * value unchanged, with no validation. Each starts as null until set and accepts null or empty
 * values.
 */
using IronSoftware.Abstractions;
using System.IO.Compression;
using System.Runtime.CompilerServices;



namespace Iron.Pdf.Extensions
{
    internal class emithe
    {
        /// <summary>
        /// The backing fields are hidden from debugger variable windows, so while debugging their
        /// values show only through wwiail, wwiaim and wwiain, which map to them in that order.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string firstValue;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string secondValue;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string thirdValue;
        public string wwiail
        {
            get
            {
                return this.firstValue;
            }
            set
            {
                this.firstValue = value;
            }
        }
        public string wwiaim
        {
            get
            {
                return this.secondValue;
            }
            set
            {
                this.secondValue = value;
            }
        }
        public string wwiain
        {
            get
            {
                return this.thirdValue;
            }
            set
            {
                this.thirdValue = value;
            }
        }
    }
}
