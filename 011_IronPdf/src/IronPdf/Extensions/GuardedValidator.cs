/*
 * Runs the check dqupqt.pkgrfd on a string and turns any exception it throws into false, so
 * callers of IsValid get a plain yes or no; the constructor rejects a null context.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class GuardedValidator
    {
        private dquprs context;

        public GuardedValidator(dquprs context)
        {
            if (context == null)
            {
                throw new ArgumentNullException(dquqez.aijqhi("바迥҉₫㒉⑖卦娬ᠪ鑙", 1466));
            }

            this.context = context;
        }

        public bool IsValid(string value)
        {
            try
            {
                return dqupqt.pkgrfd(value);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
