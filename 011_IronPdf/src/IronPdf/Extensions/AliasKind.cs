/*
 * Values 1 to 3, where OneAlias and TwoAlias repeat One and Two; zero has no name.
 */
namespace IronPdf.Extensions
{
    internal enum AliasKind
    {
        Three = 3,
        One = 1,
        Two = 2,
        TwoAlias = 2,
        OneAlias = 1
    }
}
