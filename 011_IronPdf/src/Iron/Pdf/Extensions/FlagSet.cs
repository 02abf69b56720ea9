/*
 * Declares eighteen public boolean fields that one instance carries together; each starts false,
 * since C# defaults bool fields, until assigned.
 */
namespace Iron.Pdf.Extensions
{
    internal partial class FlagSet
    {
        /// <summary>
        /// These are plain fields with no checks, so any combination of values is accepted.
        /// </summary>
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
