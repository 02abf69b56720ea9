/*
 * Configuration element for one named setting: its name, which is the key, how it is serialized,
 * and a TriggerRegionInformationConfiguration value. Each of the three properties reads and writes
 * through the base indexer using a static property descriptor. Equality combines the base
 * comparison with a comparison of Value.
 */
#pragma warning disable 1591

using System.Configuration;
using System.Xml;

namespace IronPdf.Extensions
{
    internal sealed class TriggerRegionInfo : ConfigurationStrategy
    {
        private static ConfigurationElementProperty properties;
        private static readonly ElementProperty nameProperty;
        private static readonly ElementProperty serializeAsProperty;
        private static readonly ElementProperty valueProperty;
        private static XmlDocument document;

        public TriggerRegionInfo()
        {
        }

        /// <summary>
        /// Chains to the parameterless constructor first, then sets Name and SerializeAs through
        /// their indexer-backed properties.
        /// </summary>
        public TriggerRegionInfo(string name, SettingsSerializeAs serializeAs) : this()
        {
            Name = name;
            SerializeAs = serializeAs;
        }

        /// <summary>
        /// Exposes Name, the property whose attribute marks it as the key.
        /// </summary>
        internal string Key
        {
            get { return Name; }
        }

        /// <summary>
        /// Equal only when the other object is a TriggerRegionInfo, the base comparison agrees and
        /// the Values match; object.Equals also treats two null Values as equal.
        /// </summary>
        public override bool Equals(object settings)
        {
            TriggerRegionInfo other = settings as TriggerRegionInfo;

            if (other != null)
            {
                if (base.Equals(settings))
                {
                    return object.Equals(other.Value, Value);
                }
            }

            return false;
        }

        public override int GetHashCode()
        {
            // Mixes the base hash with the Value hash so that it follows the same inputs as
            // Equals.
            return base.GetHashCode() ^ Value.GetHashCode();
        }

        protected internal override ConfigurationElementProperty Properties
        {
            get { return properties; }
        }

        [SettingProperty("name", IsRequired = true, IsKey = true, DefaultValue = "")]
        public string Name
        {
            get
            {
                return (string)this[nameProperty];
            }

            set
            {
                this[nameProperty] = value;
            }
        }

        [SettingProperty("serializeAs", IsRequired = true, DefaultValue = SettingsSerializeAs.String)]
        public SettingsSerializeAs SerializeAs
        {
            get
            {
                return (SettingsSerializeAs)this[serializeAsProperty];
            }

            set
            {
                this[serializeAsProperty] = value;
            }
        }

        [SettingProperty("value", IsRequired = true, DefaultValue = null)]
        public TriggerRegionInformationConfiguration Value
        {
            get
            {
                return (TriggerRegionInformationConfiguration)this[valueProperty];
            }

            set
            {
                this[valueProperty] = value;
            }
        }
    }
}

#pragma warning restore 1591
