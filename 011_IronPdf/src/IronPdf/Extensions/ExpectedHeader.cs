/*
 * Splits one expectation string into a header name and an expected value at the first occurrence
 * of a separator character read from ConstantPool. Both setters clear the third string field, so
 * it is reset whenever either part is replaced.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ExpectedHeader
    {
        private string _headerName;
        private ExpectedHeaderValue _expectedValue;
        private string _headerString;

        public string HeaderName
        {
            set
            {
                this._headerName = value;
                this._headerString = null;
            }
        }

        public ExpectedHeaderValue ExpectedValue
        {
            get { return this._expectedValue; }
            set
            {
                this._expectedValue = value;
                this._headerString = null;
            }
        }

        public static ExpectedHeader ParseExpectedHeader(string expectedHeader)
        {
            if (expectedHeader == null)
            {
                throw new ArgumentNullException();
            }

            if (expectedHeader.Length == 0)
            {
                throw new ArgumentException();
            }

            ExpectedHeader eh = new ExpectedHeader();
            // Only the first separator counts; any later ones stay inside the value text handed to
            // ExpectedHeaderValue.
            int indexOfFirstChar = expectedHeader.IndexOf((char)ConstantPool.Get(46));

            if (indexOfFirstChar == -1)
            {
                throw new ArgumentException();
            }

            // The name is trimmed but the value text is passed on untrimmed; a separator at index
            // 0 gives an empty name, which is accepted.
            eh.HeaderName = expectedHeader.Substring(0, indexOfFirstChar).Trim();
            eh.ExpectedValue = ExpectedHeaderValue.ParseExpectedHeaderValue(expectedHeader.Substring(indexOfFirstChar + 1));

            return eh;
        }

        internal ExpectedHeader()
        {
        }
    }
}
