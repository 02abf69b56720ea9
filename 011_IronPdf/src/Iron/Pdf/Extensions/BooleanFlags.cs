/*
 * Holds four independent public boolean fields that start false, with no behavior of their own.
 */
namespace Iron.Pdf.Extensions
{
    internal class BooleanFlags
    {
        public bool FirstFlag;
        public bool SecondFlag;
        public bool ThirdFlag;
        public bool FourthFlag;
    }
}
