/*
 * Holds twenty-five static read-only jbyyib values, Value01 to Value25, on an internal abstract
 * class that groups them under one name for code in the same assembly.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Being abstract, the class cannot be created directly, and since every member is static, none
    /// of them needs an instance.
    /// </summary>
    internal abstract class CodeGroupThree
    {
        /// <summary>
        /// As readonly statics, these fields can be assigned only in this class's static
        /// initializers or static constructor, and they keep that value afterwards.
        /// </summary>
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
        public static readonly jbyyib Value11;
        public static readonly jbyyib Value12;
        public static readonly jbyyib Value13;
        public static readonly jbyyib Value14;
        public static readonly jbyyib Value15;
        public static readonly jbyyib Value16;
        public static readonly jbyyib Value17;
        public static readonly jbyyib Value18;
        public static readonly jbyyib Value19;
        public static readonly jbyyib Value20;
        public static readonly jbyyib Value21;
        public static readonly jbyyib Value22;
        public static readonly jbyyib Value23;
        public static readonly jbyyib Value24;
        public static readonly jbyyib Value25;
    }
}
