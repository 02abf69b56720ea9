/*
 * A parameter-only attribute, allowed at most once per parameter, that stores the boolean given to
 * its constructor and exposes it read-only through qbajgq.
 */
using System;

namespace IronPdf.Extensions
{
    [AttributeUsage(AttributeTargets.Parameter, AllowMultiple = false)]
    internal sealed class wxeznz : Attribute
    {
        private readonly bool enabled;
        public wxeznz(bool value)
        {
            enabled = value;
        }
        public bool qbajgq
        {
            get
            {
                return enabled;
            }
        }
    }
}
