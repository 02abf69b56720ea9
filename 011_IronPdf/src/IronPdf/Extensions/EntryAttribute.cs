/*
 * An attribute that carries an entry code, an optional implementation type, a name and a group
 * name, which EntryDescriptor copies when it is built. The constructors that take no group replace
 * the field default with their own string, and those that take a group end with the group they
 * were given. Name has no constructor parameter, so it can be set only through the property, for
 * example as a named argument.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class EntryAttribute : System.Attribute
    {
        private tmlaug code;

        private string name;
        private Type implementationType;
        /// <summary>
        /// This default survives only when the parameterless constructor is used.
        /// </summary>
        private string groupName = tmlesr.cilcds(600611);

        public EntryAttribute()
        {
        }

        public EntryAttribute(tmlaug entryCode)
        {
            groupName = tmlesr.cilcds(600623);
            Code = entryCode;
        }

        public EntryAttribute(string group, tmlaug entryCode)
        {
            groupName = tmlesr.cilcds(600619);
            groupName = group;
            Code = entryCode;
        }

        public EntryAttribute(tmlaug entryCode, Type resourceImplementation)
        {
            groupName = tmlesr.cilcds(601047);
            Code = entryCode;
            implementationType = resourceImplementation;
        }

        public EntryAttribute(string group, tmlaug entryCode, Type resourceImplementation)
        {
            groupName = tmlesr.cilcds(601043);
            groupName = group;
            Code = entryCode;
            implementationType = resourceImplementation;
        }

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        public tmlaug Code
        {
            get
            {
                return code;
            }
            set
            {
                code = value;
            }
        }

        public Type ImplementationType
        {
            get
            {
                return implementationType;
            }
            set
            {
                implementationType = value;
            }
        }

        public string GroupName
        {
            get
            {
                return groupName;
            }
            set
            {
                groupName = value;
            }
        }
    }
}
