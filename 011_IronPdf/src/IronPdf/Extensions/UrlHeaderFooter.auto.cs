/*
 * Provides one shared jbyzhl handler whose overrides do no work: every bool method returns the
 * same fixed expression, vuyyrc returns a fixed number and yxvvgd is empty. jbyzhk stores this
 * instance under a key when that key needs a handler but no type should be loaded.
 */
namespace IronPdf.Extensions
{
    internal sealed class jbyzhl : jbyzhe
    {
        private jbyzhl()
        {
        }

        /// <summary>
        /// Discards its settings argument and passes null to the base constructor.
        /// </summary>
        private jbyzhl(jbyzgv settings)
            : base(null)
        {
        }

        /// <summary>
        /// Created eagerly when the class is first used, so icoage always returns this same object.
        /// </summary>
        private static readonly jbyzhl instance = new jbyzhl();

        public override bool yxvvfw()
        {
            return jbzaiw.upnwfu(1) != 0;
        }

        public static jbyzhl icoage()
        {
            return instance;
        }

        /// <summary>
        /// Gives the short type name, the same form jbyzhk uses as its per-type cache key.
        /// </summary>
        public static string yeg()
        {
            return typeof(jbyzhl).Name;
        }

        public override int vuyyrc()
        {
            return jbzaiw.upnwfu(5);
        }

        public override bool yxvvfx(int value)
        {
            return jbzaiw.upnwfu(1) != 0;
        }

        public override bool yxvvfy()
        {
            return jbzaiw.upnwfu(1) != 0;
        }

        public override bool yxvvfz(jbyzhp accommodation)
        {
            return jbzaiw.upnwfu(1) != 0;
        }

        public override bool yxvvga()
        {
            return jbzaiw.upnwfu(1) != 0;
        }

        public override bool yxvvgb()
        {
            return jbzaiw.upnwfu(1) != 0;
        }

        public override void yxvvgd()
        {
        }
    }
}
