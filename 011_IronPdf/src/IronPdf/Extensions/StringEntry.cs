/*
 * Gives StringEntryBase a fixed string, looked up in StringTable whenever an instance is
 * constructed.
 */
namespace IronPdf.Extensions
{
    internal sealed class StringEntry : StringEntryBase
    {
        public StringEntry() : base(StringTable.GetString(217))
        {
        }
    }
}
