/*
 * Integer parser status codes: Failed is -1, and the others run from 0 to 3.
 */
namespace IronPdf.Extensions
{
    internal class ParserStatus
    {
        public const int Running = 1;
        public const int Finished = 3;
        public const int Idle = 0;
        public const int Paused = 2;
        public const int Failed = -1;
        public ParserStatus() { }
    }
}
