/*
 * Holds eighteen independent on/off switches as public mutable fields, with no logic of its own;
 * each starts false until a caller sets it.
 */
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Because the class is internal, only code in the same assembly can create it or read its
    /// fields.
    /// </summary>
    internal class FeatureFlags
    {
        public bool Flag1;
        public bool Flag2;
        public bool Flag3;
        public bool Flag4;
        public bool Flag5;
        public bool Flag6;
        public bool Flag7;
        public bool Flag8;
        public bool Flag9;
        public bool Flag10;
        public bool Flag11;
        public bool Flag12;
        public bool Flag13;
        public bool Flag14;
        public bool Flag15;
        public bool Flag16;
        public bool Flag17;
        public bool Flag18;
    }
}
