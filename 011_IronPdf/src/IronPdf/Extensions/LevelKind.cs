/*
 * Six levels numbered 0 to 5, declared out of order; Zero is the default.
 */
namespace IronPdf.Extensions
{
    internal enum LevelKind
    {
        Zero = 0,
        Three = 3,
        Four = 4,
        Five = 5,
        Two = 2,
        One = 1
    }
}
