/*
 * Creates NotImplementedException instances: jrkrgy builds a new one on every read, and stwktg
 * carries a caller-supplied message.
 */
using System;

namespace IronPdf.Extensions
{
    static class dquxym
    {
        internal static Exception jrkrgy
        {
            get { return new NotImplementedException(); }
        }

        internal static Exception stwktg(string message)
        {
            return new NotImplementedException(message);
        }
    }
}
