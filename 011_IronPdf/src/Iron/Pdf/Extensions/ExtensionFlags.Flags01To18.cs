/*
 * Declares eighteen public boolean fields on the internal partial ExtensionFlags class; each
 * starts false by C# default, and code in the same assembly reads or sets them directly.
 */
namespace Iron.Pdf.Extensions
{
    internal partial class ExtensionFlags
    {
        public bool Flag01;
        public bool Flag02;
        public bool Flag03;
        public bool Flag04;
        public bool Flag05;
        public bool Flag06;
        public bool Flag07;
        public bool Flag08;
        public bool Flag09;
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
