/*
 * Holds four public boolean fields, each false until assigned.
 */
namespace Iron.Pdf.Extensions
{
    internal class JsonFlags
    {
        public bool FirstFlag;
        public bool SecondFlag;
        public bool ThirdFlag;
        public bool FourthFlag;
    }
}
