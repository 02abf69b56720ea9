/*
 * Declares five internal attribute types with no behaviour of their own: a marker allowed
 * repeatedly on methods, properties, fields, parameters and return values; two non-inherited
 * markers for narrower target sets; and two parameter-only attributes that each store one boolean
 * supplied at construction.
 */
using System;

namespace IronPdf.Extensions
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.ReturnValue,
        AllowMultiple = true)]

    internal sealed class xmuydb : Attribute
    {
        public xmuydb()
        {
        }
    }

    /// <summary>
    /// Allowed at most once per parameter; the flag is fixed by the constructor and only readable
    /// afterwards.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter, AllowMultiple = false)]
    internal sealed class xmuydc : Attribute
    {
        private readonly bool value;

        public xmuydc(bool value)
        {
            this.value = value;
        }

        public bool mcgrfj
        {
            get { return value; }
        }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.ReturnValue,
        Inherited = false)]
    internal sealed class xmuydd : Attribute
    {
        public xmuydd()
        {
        }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter ,
        Inherited = false)]
    internal sealed class xmuyde : Attribute
    {
        public xmuyde()
        {
        }
    }

    /// <summary>
    /// Same shape as the other parameter attribute: one construction-time boolean, exposed
    /// read-only.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter , Inherited = false)]
    internal sealed class xmuydf : Attribute
    {
        private readonly bool value;

        public xmuydf(bool value)
        {
            this.value = value;
        }

        public bool grryep
        {
            get { return value; }
        }
    }
}
