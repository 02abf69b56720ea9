/*
 * Answers whether a string passes the wxevor.qxpbor check and reports any failure of that check as
 * false.
 */
namespace IronPdf.Extensions
{
    using System;

    internal sealed class JsonValidator
    {
        private wxevkg reader;

        public JsonValidator(wxevkg reader)
        {
            if (reader == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 62519), wxfbbf.ohecwr(920)));
            }
            this.reader = reader;
        }

        /// <summary>
        /// Any exception thrown by the check is caught and turned into false, so callers only ever
        /// get true or false.
        /// </summary>
        public bool IsValid(string json)
        {
            try
            {
                return wxevor.qxpbor(json);
            }
            catch (Exception)
            {
            }
            return false;
        }
    }
}
