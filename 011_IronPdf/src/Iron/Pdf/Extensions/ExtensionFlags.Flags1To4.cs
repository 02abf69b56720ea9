/*
 * Adds four public boolean fields, each defaulting to false, to the partial ExtensionFlags class.
 */
namespace Iron.Pdf.Extensions
{
    internal partial class ExtensionFlags
    {
        public bool Flag1;
        public bool Flag2;
        public bool Flag3;
        public bool Flag4;
    }
}
