/*
 * Adds four public boolean fields to the partial OptionFlags class, each false by default.
 */
namespace Iron.Pdf.Extensions
{
    partial class OptionFlags
    {
        public bool FlagA, FlagB, FlagC, FlagD;
    }
}
