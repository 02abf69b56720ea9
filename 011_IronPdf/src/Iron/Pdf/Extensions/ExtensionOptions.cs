/*
 * Holds four independent boolean flags as public fields, each defaulting to false.
 */
namespace Iron.Pdf.Extensions
{
    internal class ExtensionOptions
    {
        public bool FirstOption;
        public bool SecondOption;
        public bool ThirdOption;
        public bool FourthOption;
    }
}
