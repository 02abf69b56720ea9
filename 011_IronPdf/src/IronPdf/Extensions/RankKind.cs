/*
 * Four ranks 0 to 3, declared highest first; Zero is the default.
 */
namespace IronPdf.Extensions
{
    internal enum RankKind
    {
        Three = 3,
        Two = 2,
        One = 1,
        Zero = 0
    }
}
