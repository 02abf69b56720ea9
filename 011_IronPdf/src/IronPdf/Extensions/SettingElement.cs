/*
 * Configuration element for one setting with three properties: name, serializeAs and value. Each
 * is read and written through the base indexer, keyed by its static descriptor field rather than a
 * backing field of its own. The property set comes from the static s_properties through yqwfil,
 * shared by all instances. Key returns Name, which SettingElementCollection uses to key elements.
 */
using System;
using System.Configuration;
using System.Xml;

namespace IronPdf.Extensions
{
    internal sealed class SettingElement : lvmvyn
    {
        private static lvmvyy s_properties;

        private static readonly lvmvyw s_propName;

        private static readonly lvmvyw s_propSerializeAs;

        private static readonly lvmvyw s_propValue;

        private static XmlDocument s_document;

        public SettingElement()
        {
        }

        /// <summary>
        /// Runs the parameterless constructor first, then sets Name and SerializeAs through the
        /// indexer.
        /// </summary>
        public SettingElement(string name, SettingsSerializeAs serializeAs)
            : this()
        {
            Name = name;
            SerializeAs = serializeAs;
        }

        internal string Key => Name;

        /// <summary>
        /// Equal only to another SettingElement for which the base comparison holds and whose Value
        /// matches by object.Equals, which treats two null values as equal.
        /// </summary>
        public override bool Equals(object settings)
        {
            SettingElement other = settings as SettingElement;
            return other != null && base.Equals(settings) && object.Equals(other.Value, Value);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode() ^ Value.GetHashCode();
        }

        protected internal override lvmvyy yqwfil => s_properties;

        [lvmvyx("name", xvdsgp = true, xvdsgq = true, xvdsgm = "")]
        public string Name
        {
            get
            {
                return (string)this[s_propName];
            }
            set
            {
                this[s_propName] = value;
            }
        }

        [lvmvyx("serializeAs", xvdsgp = true, xvdsgm = SettingsSerializeAs.String)]
        public SettingsSerializeAs SerializeAs
        {
            get
            {
                return (SettingsSerializeAs)this[s_propSerializeAs];
            }
            set
            {
                this[s_propSerializeAs] = value;
            }
        }

        [lvmvyx("value", xvdsgp = true, xvdsgm = null)]
        public lvmwdl Value
        {
            get
            {
                return (lvmwdl)this[s_propValue];
            }
            set
            {
                this[s_propValue] = value;
            }
        }
    }
}
