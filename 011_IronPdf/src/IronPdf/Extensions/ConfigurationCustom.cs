/*
 * Pairs a name with its owning configuration so Value can return owner.WithParam for that name;
 * the collection exposes such parameters read-only by index.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    class CustomSettingParam
    {
        readonly ConfigurationCustom owner;
        readonly string name;
        internal CustomSettingParam(ConfigurationCustom owner, string name)
        {
            this.owner = owner;
            this.name = name;
        }
        public string Name => name;
        public ConfigurationCustom Value() => owner.WithParam(Name);
    }
    class ConfigurationCustomeParamCollection : System.Collections.ReadOnlyCollectionBase
    {
        /// <summary>
        /// Copies the source items once; later changes to that list are not seen.
        /// </summary>
        internal ConfigurationCustomeParamCollection(ICollection list) => InnerList.AddRange(list);
        public CustomSettingParam this[int index] => (CustomSettingParam)InnerList[index];
    }
}
