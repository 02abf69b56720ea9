/*
 * Keeps a copy of a tag buffer slice, exposing its length and items by index.
 */
namespace IronPdf.Extensions
{
    internal class SingleTagCollection : Tags
    {
        private readonly Tag[] _tags;

        /// <summary>
        /// Copying keeps later buffer writes out of this collection; offset plus count beyond the
        /// buffer's end throws.
        /// </summary>
        private static Tag[] CreateTags(Tag[] buffer, int offset, int count)
        {
            var tags = new Tag[count];
            for (var i = 0; i < count; i++)
            {
                tags[i] = buffer[offset + i];
            }

            return tags;
        }

        public SingleTagCollection(Tag[] buffer, int offset, int count)
        {
            _tags = CreateTags(buffer, offset, count);
        }

        public virtual int Count => _tags.Length;
        public virtual Tag GetTag(int index) => _tags[index];
    }
}
