/*
 * Attribute for classes and properties that describes a configuration collection: the type of its
 * items, the names of its add, remove and clear elements, and a collection kind. Each name setter
 * stores null for null or empty input, and the getter then returns a fixed text from
 * oqlkwk.mkhgyn, so clearing a name brings its default back.
 */
using System;

namespace IronPdf.Extensions
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    internal sealed class ConfigurationCollectionAttribute : Attribute
    {
        private string addItemName;
        private string clearItemsName;
        private string removeItemName;
        private readonly Type itemType;
        /// <summary>
        /// Starts with the oqljao value from oqlkwl.mkhgyn(1) until CollectionType is set.
        /// </summary>
        private oqljao collectionType = (oqljao) oqlkwl.mkhgyn(1);

        public ConfigurationCollectionAttribute(Type type)
        {
            // An item type is required, so ItemType is never null.
            if (type == null)
            {
                throw new ArgumentNullException(oqlkwk.mkhgyn(443802));
            }

            itemType = type;
        }

        public Type ItemType => itemType;

        public string AddItemName
        {
            get
            {
                var name = addItemName;
                if (name == null)
                {
                    name = oqlkwk.mkhgyn(443789);
                }

                return name;
            }
            set
            {
                // An empty string is stored as null, so the getter returns the default rather than
                // "". The same rule holds for RemoveItemName and ClearItemsName.
                if (string.IsNullOrEmpty(value))
                {
                    value = null;
                }

                addItemName = value;
            }
        }

        public string RemoveItemName
        {
            get
            {
                var name = removeItemName;
                if (name == null)
                {
                    name = oqlkwk.mkhgyn(443785);
                }

                return name;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    value = null;
                }

                removeItemName = value;
            }
        }

        public string ClearItemsName
        {
            get
            {
                var name = clearItemsName;
                if (name == null)
                {
                    name = oqlkwk.mkhgyn(443782);
                }

                return name;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    value = null;
                }

                clearItemsName = value;
            }
        }

        public oqljao CollectionType
        {
            get => collectionType;
            set => collectionType = value;
        }
    }
}
