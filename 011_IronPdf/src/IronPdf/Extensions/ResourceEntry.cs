/*
 * A mutable record describing one resource: a key, a category, a location, a name, a content type
 * and the raw data bytes. The parameterless constructor leaves every field null. The copy
 * constructor shares the string values, which is harmless because strings are immutable. It gives
 * the copy its own duplicate of the data array, so changing bytes in one entry does not affect the
 * other.
 */
namespace IronPdf.Extensions
{
    internal sealed class ResourceEntry
    {
        private string key;
        private string category;
        private string location;
        private string name;
        private string contentType;
        private byte[] data;
        public string Key
        {
            get
            {
                return key;
            }

            set
            {
                key = value;
            }
        }

        public string Category
        {
            get
            {
                return category;
            }

            set
            {
                category = value;
            }
        }

        public string Location
        {
            get
            {
                return location;
            }

            set
            {
                location = value;
            }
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

        public string ContentType
        {
            get
            {
                return contentType;
            }

            set
            {
                contentType = value;
            }
        }

        public byte[] Data
        {
            get
            {
                return data;
            }

            // The caller's array is stored as is, so changes the caller makes to it later show
            // through this entry.
            set
            {
                data = value;
            }
        }

        public ResourceEntry()
        {
        }

        /// <summary>
        /// Throws ArgumentNullException for a null source instead of producing an empty entry.
        /// </summary>
        public ResourceEntry(ResourceEntry source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(87290), esyylg.vnctql(1464)));
            }

            key = source.Key;
            category = source.Category;
            location = source.Location;
            name = source.Name;
            contentType = source.ContentType;
            // A source with null Data leaves the copy's data null too, instead of failing on
            // Clone.
            if (source.Data != null)
            {
                // Clone on a byte array copies every element, so the new buffer is independent of
                // the source's buffer.
                data = (byte[])source.Data.Clone();
            }
        }
    }
}
