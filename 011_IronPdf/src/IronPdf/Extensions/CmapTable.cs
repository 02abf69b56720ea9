/*
 * Binds a font to its cmap table entry and calls nkimai as the final step of construction.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class CmapTable : FontTable
    {
        public const string TableTag = @"cmap";
        public ushort Version;
        public ushort TableCount;
        public bool HasFormat4;
        public CmapFormat4Table Format4;

        public CmapTable(jbzacv font) : base(font, jbzaiz.upnwfu(@"", 63416))
        {
            nkimai();
        }
    }
}
