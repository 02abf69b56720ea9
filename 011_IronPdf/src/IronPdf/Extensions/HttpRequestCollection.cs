namespace IronPdf.Extensions
{
    /// <summary>
    /// A collection of HttpRequestInfo elements
    /// </summary>
    [ConfigurationCollection(typeof(HttpRequestInfo), CollectionType = ConfigurationElementCollectionType.AddRemoveClearMap, AddItemName = "add", ClearItemsName = "clear", RemoveItemName = "remove")]
    internal sealed class HttpRequestCollection : ConfigurationElementCollection
    {
        internal const string AddElementName = "add";

        internal const string ClearElementName = "clear";

        internal const string RemoveElementName = "remove";

        /// <summary>
        /// The attribute already declares AddRemoveClearMap, and this override keeps the runtime
        /// type consistent with it, so config files may use add, remove and clear tags.
        /// </summary>
        public override ConfigurationElementCollectionType CollectionType { get => ConfigurationElementCollectionType.AddRemoveClearMap; }

        /// <summary>
        /// Gets the httpRequest by index.
        /// </summary>
		[System.Runtime.CompilerServices.IndexerName("Item")]
        public HttpRequestInfo this[int index]
        {
            get
            {
                // The index is the position in load order; an out-of-range index throws from the
                // base class.
                return (HttpRequestInfo)BaseGet((int)index);
            }
        }

        /// <summary>
        /// Gets the httpRequest by name.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public HttpRequestInfo get_Item(string name)
        {
            // Returns null when no entry has this name rather than throwing.
            return (HttpRequestInfo)BaseGet((object)name);
        }

        /// <summary>
        /// Returns the index of the httpRequest.
        /// </summary>
        public int IndexOf(HttpRequestInfo element)
        {
            // Returns -1 when the element is not in the collection.
            return base.BaseIndexOf((ConfigurationElement)element);
        }

        /// <summary>
        /// Creates a HttpRequestInfo for use with HttpRequestCollection.
        /// </summary>
        protected override ConfigurationElement CreateNewElement()
        {
            return new HttpRequestInfo();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            // Name is the key, so two add entries with the same name clash, and remove or lookup
            // by name finds only that key.
            return ((HttpRequestInfo)element).Name;
        }

    }
}
