/*
 * Holds five static read-only jbyyib values on an internal abstract class for code in the same
 * assembly.
 */
namespace IronPdf.Extensions
{
    internal abstract class CodeGroupTwo
    {
        public static readonly jbyyib Value01;
        public static readonly jbyyib Value02;
        public static readonly jbyyib Value03;
        public static readonly jbyyib Value04;
        public static readonly jbyyib Value05;
    }
}
