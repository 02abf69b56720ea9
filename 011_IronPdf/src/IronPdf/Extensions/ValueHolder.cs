/*
 * Wraps one esywqb value that is set once at construction and can never be null afterwards.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ValueHolder
    {
        private readonly esywqb value;
        public ValueHolder(esywqb value)
        {
            // Rejecting null here lets readers of Value skip null checks.
            if (value == null)
            {
                throw new System.ArgumentNullException(esyylf.vnctqi(659671));
            }
            this.value = value;
        }
        public esywqb Value
        {
            get
            {
                return value;
            }
        }
    }
}
