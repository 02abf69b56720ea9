/*
 * Answers whether text passes cuqwvw.mrypie, turning any exception from that check into false so
 * callers always get a yes/no result.
 */
#nullable enable
using System;
namespace IronPdf.Extensions
{
    internal sealed class JsonValidator
    {
        private cuqwrl context;
        public JsonValidator(cuqwrl context)
        {
            if (context == null) {
                throw new ArgumentNullException(crgdbb.trreve(481));
            }
            this.context = context;
        }
        public bool IsValid(string text)
        {
            try {
                return cuqwvw.mrypie(text);
            } catch (Exception) {
                return false;
            }
        }
    }
}
