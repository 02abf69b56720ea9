/*
 * Plain holder pairing a success flag with a message string.
 */
namespace IronPdf.Extensions
{
    internal class ResultInfo
    {
        public bool Succeeded;
        public string Message;
    }
}
