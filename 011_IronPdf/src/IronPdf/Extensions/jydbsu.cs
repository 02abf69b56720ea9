/*
 * Holds four shared jydbvb objects, one each of jydbvd, jydbvo, jydbvl and jydbvm. The static
 * constructor builds them once. Each read-only property then returns the same object on every
 * call.
 */
using IronPdf.DeviceDescription;

namespace IronPdf.Extensions
{
    internal static class jydbsu
    {
        private static readonly jydbvb first;

        private static readonly jydbvb second;

        private static readonly jydbvb third;

        private static readonly jydbvb fourth;

        public static jydbvb kthaaf => first;

        public static jydbvb kthaag => second;

        public static jydbvb kthaah => third;

        public static jydbvb kthaai => fourth;

        static jydbsu()
        {
            first = new jydbvd();
            second = new jydbvo();
            third = new jydbvl();
            fourth = new jydbvm();
        }
    }
}
