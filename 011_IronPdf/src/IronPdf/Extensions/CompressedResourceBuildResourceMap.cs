/*
 * Exposes the inherited entryNames array through a get-only property.
 */
namespace IronPdf.Extensions
{
    internal class CompressedResourceBuildResourceMap : ResourceMapBase
    {
        internal string[] EntryNames
        {
            get
            {
                // Returns the array itself, so callers' element edits change the map.
                return entryNames;
            }
        }
    }
}
