namespace IronPdf.Extensions
{
    /// <summary>
    /// A feature with a lazily built list of lookups.
    /// </summary>
    internal abstract partial class LayoutFeature
    {
        FeatureRecord record;

        LookupList lookups;

        lvmujn source;

        internal FeatureHost Owner;
        internal readonly lvmubt Context;

        /// <summary>
        /// Initializes a new instance of the <see cref="LayoutFeature"/> class.
        /// </summary>
        protected LayoutFeature(lvmujn data, FeatureHost host, lvmubt context)
        {
            // Record starts with every field at its default until something assigns it.
            record = new FeatureRecord();
            Owner = host;
            // Links the host back to this feature. A host passed to a second feature ends up
            // pointing at that later one.
            Owner.Feature = this;
            Context = context;
            source = data;
        }

        public FeatureRecord Record
        {
            get => record;
            private set => record = value;
        }

        /// <summary>
        /// Gets if the lookups have been built.
        /// </summary>
        public bool HasLookups => lookups != null;

        /// <summary>
        /// Gets the lookups, building them on first access.
        /// </summary>
        public LookupList Lookups
        {
            get
            {
                // Lookups are built on first access only. If BuildLookups returns null, it runs
                // again on the next access.
                if (HasLookups == false)
                    lookups = BuildLookups();
                return lookups;
            }
            private set => lookups = value;
        }
    }

    internal class FeatureRecord
    {
#pragma warning disable 1591 // Missing XML comment for publicly visible type or member 'XxxXxxx'
        internal int Format;
        internal uint First;
        internal uint Second;
        internal decimal Value1;
        internal decimal Value2;
        internal decimal Value3;
        internal decimal Value4;
        internal decimal Value5;
        internal decimal Value6;
        internal uint Mask;
#pragma warning restore 1591
    }

    /// <summary>
    /// The internal constructor limits derivation to this assembly. Feature is assigned by the
    /// LayoutFeature constructor.
    /// </summary>
    internal abstract class FeatureHost
    {
        internal FeatureHost()
        { }

        /// <summary>
        /// Gets or sets the attached feature.
        /// </summary>
        public LayoutFeature Feature { get; internal set; }
    }

    /// <summary>
    /// The List of Lookups.
    /// </summary>
    internal abstract class LookupList
    {
        protected LookupList()
        { }
    }
}
