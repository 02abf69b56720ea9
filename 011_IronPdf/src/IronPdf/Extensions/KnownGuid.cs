/*
 * Provides six fixed identifiers, each a KnownGuid wrapping a System.Guid parsed from a string
 * returned by lmbyha.ykscjw, and compares them by that Guid. The constructor is private, so
 * instances come only from the six static fields, which the First to Sixth properties return.
 */
namespace IronPdf.Extensions
{
    internal sealed class KnownGuid
    {
        /// <summary>
        /// The Guids are parsed in static field initializers. A string that System.Guid cannot
        /// parse throws on first use of the class, surfacing as a TypeInitializationException.
        /// </summary>
        private static readonly KnownGuid first = new KnownGuid(new System.Guid(lmbyha.ykscjw(407707)));
        private static readonly KnownGuid second = new KnownGuid(new System.Guid(lmbyha.ykscjw(407679)));
        private static readonly KnownGuid third = new KnownGuid(new System.Guid(lmbyha.ykscjw(407597)));
        private static readonly KnownGuid fourth = new KnownGuid(new System.Guid(lmbyha.ykscjw(407796)));
        private static readonly KnownGuid fifth = new KnownGuid(new System.Guid(lmbyha.ykscjw(407640)));
        private static readonly KnownGuid sixth = new KnownGuid(new System.Guid(lmbyha.ykscjw(407558)));
        private readonly System.Guid id;
        private KnownGuid(System.Guid guid) => id = guid;
        internal System.Guid Id => id;
        public override bool Equals(object obj)
        {
            KnownGuid other = obj as KnownGuid;
            // Null or a non-KnownGuid object takes the lmbyhb.ykscjw(0) != 0 branch. GetHashCode
            // hashes the same id, so instances that compare equal also hash alike.
            return null != other
                ? id == other.id
                : lmbyhb.ykscjw(0) != 0
                ;
        }
        public override int GetHashCode() => id.GetHashCode();
        public static KnownGuid First => first;
        public static KnownGuid Second => second;
        public static KnownGuid Third => third;
        public static KnownGuid Fourth => fourth;
        public static KnownGuid Fifth => fifth;
        public static KnownGuid Sixth => sixth;
    }
}
