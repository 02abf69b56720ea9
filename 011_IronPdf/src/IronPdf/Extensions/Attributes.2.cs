/*
 * Declares two attributes that describe a mapping: one marks a class, the other marks a property
 * with a required name plus an optional alias and mode. They only hold data and do nothing by
 * themselves.
 */
using System;

namespace IronPdf.Extensions
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
    internal sealed class MappedClassAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property, Inherited = false,
        AllowMultiple = false)]
    internal sealed class MappedPropertyAttribute : Attribute
    {
        /// <summary>
        /// Set only by the constructors and never changed afterward.
        /// </summary>
        private readonly String name;
        private String alias;
        private kbliei mode;

        public String Name
        {
            get { return name; }
        }

        public String Alias
        {
            get { return alias; }
            set { alias = value; }
        }

        public kbliei Mode
        {
            get { return mode; }
            set { mode = value; }
        }

        /// <summary>
        /// Alias stays null with this constructor.
        /// </summary>
        public MappedPropertyAttribute(String name, kbliei mode = kbliei.ldcrgk)
        {
            this.name = name;
            Mode = mode;
        }

        /// <summary>
        /// Sets the alias but leaves Mode at the default value of kbliei, which need not be ldcrgk.
        /// </summary>
        public MappedPropertyAttribute(String name, String alias)
        {
            this.name = name;
            Alias = alias;
        }
    }
}
