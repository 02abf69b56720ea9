/*
 * Holds ten static read-only jbyyib values on an internal abstract class, which code in the same
 * assembly reads through the class name.
 */
namespace IronPdf.Extensions
{
    internal abstract class CodeGroupOne
    {
        public static readonly jbyyib Value01;
        public static readonly jbyyib Value02;
        public static readonly jbyyib Value03;
        public static readonly jbyyib Value04;
        public static readonly jbyyib Value05;
        public static readonly jbyyib Value06;
        public static readonly jbyyib Value07;
        public static readonly jbyyib Value08;
        public static readonly jbyyib Value09;
        public static readonly jbyyib Value10;
    }
}
