/*
 * Entry point of the chain that starts at dqusyo.ndmrow. Any exception anywhere down that chain,
 * such as a modulo by a zero table value, is turned into a licensing exception carrying its
 * trimmed message.
 */
using System.Reflection;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    using System;
    internal static class dqusyn
    {
        public static bool ypaead(string value, string name, System.Reflection.Assembly assembly)
        {
            try
            {
                return dqusyo.ndmrow((ulong)dquyjj.rdaihh(3865), value);
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
                // A null message gets replaced with table text, so Trim below cannot fail on null.
                if (errorMessage == null)
                {
                    errorMessage = dquyji.rdaihe(434294);
                }

                IronSoftware.Licenses.Exceptions.LicensingException.Throw(errorMessage.Trim());
                // This is reached only if LicensingException.Throw returns, so the catch block
                // never returns normally.
                throw new System.Exception(dquyji.rdaihe(434270));
            }
        }
    }
}
