/*
 * Provides one shared handler that accepts everything. Each bool override returns true, qcmrfd
 * returns 2 and yopgbx does nothing. The registry installs this instance directly when a built
 * type name contains its special substring.
 */
namespace IronPdf.Extensions
{
    internal sealed class ubeobt : ubeobm
    {
        /// <summary>
        /// Both constructors are private, so this is the only instance the class creates.
        /// </summary>
        private static readonly ubeobt sharedInstance = new ubeobt();

        private ubeobt()
        {
        }

        /// <summary>
        /// The callback argument is ignored and the base receives null.
        /// </summary>
        private ubeobt(ubeobd callback)
            : base((ubeobd)null)
        {
        }

        public override bool yopgbq()
        {
            return true;
        }

        public static ubeobt dnxcwj()
        {
            return sharedInstance;
        }

        /// <summary>
        /// Returns the same short name that the registry uses as its type-name cache key.
        /// </summary>
        public static string ymh()
        {
            return typeof(ubeobt).Name;
        }

        public override int qcmrfd()
        {
            return 2;
        }

        public override bool yopgbr(int value)
        {
            return true;
        }

        public override bool yopgbs()
        {
            return true;
        }

        public override bool yopgbt(ubeobx value)
        {
            return true;
        }

        public override bool yopgbu()
        {
            return true;
        }

        public override bool yopgbv()
        {
            return true;
        }

        public override void yopgbx()
        {
        }
    }
}
