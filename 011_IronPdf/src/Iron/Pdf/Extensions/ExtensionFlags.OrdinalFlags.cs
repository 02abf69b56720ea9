/*
 * Adds four public boolean fields to this partial class, each starting false.
 */
namespace Iron.Pdf.Extensions
{
    internal partial class ExtensionFlags
    {
        public bool FirstFlag = false;
        public bool SecondFlag = false;
        public bool ThirdFlag = false;
        public bool FourthFlag = false;
    }
}
