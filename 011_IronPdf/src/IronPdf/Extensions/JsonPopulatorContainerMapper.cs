/*
 * Integer codes for what a container maps to, with -1 as a separate required-for-container marker.
 */
namespace IronPdf.Extensions
{
    internal class JsonPopulatorContainerMapper
    {
        public const int MappedToArray = 2;
        public const int MappedToCharacters = 3;
        public const int MappedToNone = 0;
        public const int MappedToObject = 1;
        public const int RequiredForContainer = -1;
    }
}
