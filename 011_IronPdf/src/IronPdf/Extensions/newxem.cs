/*
 * Assembly-level attribute holding a pair of strings. It can be applied several times to one
 * assembly and is not inherited. The constructor sets both values once, and qwfhkz and qwfhla
 * expose them read-only.
 */
using System;
using System.Runtime.CompilerServices;
using IronPdf.Extensions;


namespace IronPdf.Extensions
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true, Inherited = false)]
    internal sealed class newxem : Attribute
    {
        private readonly string first;

        private readonly string second;

        public string qwfhkz
        {
            get
            {
                return first;
            }
        }

        public string qwfhla
        {
            get
            {
                return second;
            }
        }

        public newxem(string first, string second)
        {
            this.first = first;
            this.second = second;
        }
    }
}
