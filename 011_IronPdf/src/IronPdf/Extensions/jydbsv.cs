/*
 * Keeps fifteen shared jydbtt objects, each of a different jydbtt subtype, created together by the
 * static constructor. Get-only properties expose them, and each property returns the same object
 * every time. jydbsz uses hwdont as the starting value of its Kind, so callers take one of these
 * shared objects rather than creating a new one.
 */
using IronPdf.DeviceDescription;

namespace IronPdf.Extensions
{
    internal static class jydbsv
    {
        private static readonly jydbtt value1;

        private static readonly jydbtt value2;

        private static readonly jydbtt value3;

        private static readonly jydbtt value4;

        private static readonly jydbtt value5;

        private static readonly jydbtt value6;

        private static readonly jydbtt value7;

        private static readonly jydbtt value8;

        private static readonly jydbtt value9;

        private static readonly jydbtt value10;

        private static readonly jydbtt value11;

        private static readonly jydbtt value12;

        private static readonly jydbtt value13;

        private static readonly jydbtt value14;

        private static readonly jydbtt value15;

        /// <summary>
        /// This is the default Kind of every new jydbsz, so changing what this property returns
        /// changes that default too.
        /// </summary>
        public static jydbtt hwdont => value1;

        public static jydbtt hwdonu => value2;

        public static jydbtt hwdonv => value3;

        public static jydbtt hwdonw => value4;

        public static jydbtt hwdonx => value5;

        public static jydbtt hwdony => value6;

        public static jydbtt hwdonz => value7;

        public static jydbtt hwdooa => value8;

        public static jydbtt hwdoob => value9;

        public static jydbtt hwdooc => value10;

        public static jydbtt hwdood => value11;

        public static jydbtt hwdooe => value12;

        public static jydbtt hwdoof => value13;

        public static jydbtt hwdoog => value14;

        public static jydbtt hwdooh => value15;

        /// <summary>
        /// Runs once, before any member is first used. The fields are readonly and assigned only
        /// here, so each property keeps returning the same object afterwards.
        /// </summary>
        static jydbsv()
        {
            value1 = new jydbtw();
            value2 = new jydbtx();
            value3 = new jydbty();
            value4 = new jydbtz();
            value5 = new jydbua();
            value6 = new jydbub();
            value7 = new jydbuc();
            value8 = new jydbud();
            value9 = new jydbue();
            value10 = new jydbuf();
            value11 = new jydbug();
            value12 = new jydbuh();
            value13 = new jydbui();
            value14 = new jydbuj();
            value15 = new jydbuk();
        }
    }
}
