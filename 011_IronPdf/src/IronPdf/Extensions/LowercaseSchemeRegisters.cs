/*
 * Holds URI parser settings read from .NET configuration. It provides a collection of entries
 * keyed by name, and a small pair that holds a lowercased scheme name with its
 * GenericUriParserOptions flags.
 */
using System;
using System.Configuration;

namespace IronPdf.Extensions 
{
    /// <summary>
    /// The add, clear and remove tag names come from the constants below, so the configuration tags
    /// and the constants stay in step.
    /// </summary>
    [ConfigurationCollection(typeof(UriParserOptionElement), CollectionType = ConfigurationElementCollectionType.AddRemoveClearMap, AddMethodName = LowercaseSchemeRegisters.ParsersAddMethodName, ClearMethodName = LowercaseSchemeRegisters.ParsersClearMethodName, RemoveMethodName = LowercaseSchemeRegisters.ParsersRemoveMethodName)]
    internal sealed class LowercaseSchemeRegisters : ConfigurationElementCollection
    {
        internal const string ParsersAddMethodName = "add";
        internal const string ParsersClearMethodName = "clear";
        internal const string ParsersRemoveMethodName = "remove";

        /// <summary>
        /// Reports the same add/remove/clear map type that the attribute declares.
        /// </summary>
        public override ConfigurationElementCollectionType CollectionType => ConfigurationElementCollectionType.AddRemoveClearMap;

        public UriParserOptionElement this[int index] => (UriParserOptionElement)BaseGet(index);

        /// <summary>
        /// Hides the base string indexer so that lookups by name return the typed element.
        /// </summary>
        public new UriParserOptionElement this[string name] => (UriParserOptionElement)BaseGet((object)name);

        public int IndexOf(UriParserOptionElement parser) => BaseIndexOf((ConfigurationElement)parser);

        protected override ConfigurationElement CreateNewElement() => new UriParserOptionElement();
        /// <summary>
        /// Entries are keyed by the element's Name, so lookups and removals by string match on that
        /// value.
        /// </summary>
        protected override object GetElementKey(ConfigurationElement parser) => ((UriParserOptionElement)parser).Name;
    }

    internal sealed class UriParserOption
    {
        private string _name;
        private GenericUriParserOptions _uriParserOption;

        public UriParserOption(string name, GenericUriParserOptions option)
        {
            // Uses invariant lowercasing so the stored name doesn't depend on the input's case or
            // the current culture; a null name throws here.
            _name = name.ToLowerInvariant();
            _uriParserOption = option;
        }

        public string Name => _name;
        public GenericUriParserOptions Config => _uriParserOption;
    }
}
