/*
 * Carries the settings for one public static field: a curbgk value, an optional option type, an
 * optional related value and a command name. EnumConfigList finds this attribute on a type's
 * fields, and EnumConfigEntry copies its properties into an entry, replacing an empty command with
 * its own default string.
 */
using System;

namespace IronPdf.Extensions
{
    sealed internal class EnumValueAttribute : Attribute
    {
        private curbgk value;
        private string relatedValue;
        private Type optionType;
        /// <summary>
        /// The initializer runs before any constructor body, so only the parameterless constructor
        /// keeps this string; the others assign their own.
        /// </summary>
        private string command = curcin.empldf("", 62541);

        public EnumValueAttribute()
        {
            return;
        }

        public EnumValueAttribute(curbgk value)
        {
            command = curcin.empldf("", 61710);
            Value=value;
            return;
        }

        public EnumValueAttribute(string name, curbgk value)
        {
            command = curcin.empldf("", 60605);
            // The name overwrites the string set just above, so Command ends up as the caller's
            // name.
            command = name;
            Value=value;
            return;
        }

        public EnumValueAttribute(curbgk value, Type type)
        {
            command = curcin.empldf("", 60792);
            Value=value;
            optionType = type;
            return;
        }

        public EnumValueAttribute(string name, curbgk value, Type type)
        {
            command = curcin.empldf("", 60569);
            command = name;
            Value=value;
            optionType = type;
            return;
        }

        public string RelatedValue
        {
            get
            {
                return relatedValue;
            }
            set
            {
                relatedValue = value;
                return;
            }
        }

        public curbgk Value
        {
            get
            {
                return value;
            }
            set
            {
                this.value = value;
                return;
            }
        }

        /// <summary>
        /// If this is left null, EnumConfigEntry.GetOptionType derives a type from bits of Value
        /// instead.
        /// </summary>
        public Type OptionType
        {
            get
            {
                return optionType;
            }
            set
            {
                optionType = value;
                return;
            }
        }

        public string Command
        {
            get
            {
                return command;
            }
            set
            {
                command = value;
                return;
            }
        }
    }
}
