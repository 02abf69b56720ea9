/*
 * Integer state codes as constants; Unknown at -1 is the only negative value.
 */
namespace IronPdf.Extensions
{
    internal sealed class ParseStates
    {
        public const int Running = 1;
        public const int Failed = 3;
        public const int Initial = 0;
        public const int Done = 2;
        public const int Unknown = -1;
        public ParseStates()
        {
        }
    }
}
