/*
 * Builds a SourceOptions object holding a source, settings, a primary and secondary oforia pair
 * and an optional configuration. The builder records its choices first. A public Build overload
 * then wraps either the configuration's htaiuj and risepl or raw bytes in an ofosdn. The private
 * Build then picks a constructor.
 */
namespace IronPdf.Extensions
{
    internal class SourceOptions
    {
        internal ofopxx Configuration;
        internal ofoqng Settings;
        internal ofosdn Source;
        internal oforia Primary;
        internal oforia Secondary;
        private bool withoutDefaults;

        internal SourceOptions(ofosdn source, ofoqng settings) : this(source, settings, false)
        {
        }

        /// <summary>
        /// With withoutDefaults true both slots stay null; otherwise Primary gets a new oforjm and
        /// Secondary stays null.
        /// </summary>
        internal SourceOptions(ofosdn source, ofoqng settings, bool withoutDefaults)
        {
            Source = source;
            this.withoutDefaults = withoutDefaults;
            Settings = settings;
            if (this.withoutDefaults)
            {
                Primary = null;
                Secondary = null;
            }
            else
            {
                Primary = new oforjm();
                Secondary = null;
            }
        }

        /// <summary>
        /// Stores the given pair unchanged, including nulls, with no default substituted.
        /// </summary>
        internal SourceOptions(ofosdn source, ofoqng settings, oforia primary, oforia secondary)
        {
            Source = source;
            Primary = primary;
            Secondary = secondary;
            Settings = settings;
            withoutDefaults = false;
        }


        internal void SetConfiguration(ofopxx configuration) => Configuration = configuration;
    }

    internal class SourceOptionsBuilder
    {
        private bool withoutDefaults;
        private oforia primary;
        private oforia secondary;

        public SourceOptionsBuilder()
        {
        }

        public SourceOptionsBuilder WithoutDefaults(bool value)
        {
            withoutDefaults = value;
            return this;
        }

        public SourceOptionsBuilder WithPrimary(oforia value)
        {
            primary = value;
            return this;
        }

        public SourceOptionsBuilder WithSecondary(oforia value)
        {
            secondary = value;
            return this;
        }

        public SourceOptions Build(ofoqng settings, ofopxx configuration)
        {
            ofosdn source = new ofosdn(new ofoscs(configuration.htaiuj, new oforqq(configuration.risepl)));
            SourceOptions options = Build(settings, source);
            // Configuration is set only here, so options built from bytes leave it null.
            options.SetConfiguration(configuration);
            return options;
        }

        public SourceOptions Build(ofoqng settings, byte[] data)
        {
            ofosdn source = new ofosdn((oforpa)new oforqu(data));
            return Build(settings, source);
        }

        /// <summary>
        /// withoutDefaults takes precedence and discards any primary or secondary. Otherwise, if
        /// either is set, a missing primary becomes oforjm. For example, WithSecondary(x) alone
        /// yields Primary oforjm and Secondary x. With neither set, the two-argument constructor
        /// supplies the same default.
        /// </summary>
        private SourceOptions Build(ofoqng settings, ofosdn source)
        {
            bool noDefaults = this.withoutDefaults;
            if (noDefaults)
            {
                return new SourceOptions(source, settings, true);
            }
            oforia currentPrimary = primary;
            if (currentPrimary != null || secondary != null)
            {
                // This assigns the builder field, so later Build calls reuse this same oforjm
                // instance.
                if (primary == null) this.primary = new oforjm();

                return new SourceOptions(source, settings, this.primary, this.secondary);
            }
            return new SourceOptions(source, settings);
        }
    }
}
