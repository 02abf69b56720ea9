/*
 * Supplies a handler whose boolean overrides ignore their input and all return curcik.emplcv(1) !=
 * 0, the same value curajm.sergnt returns after a registration. When sergnt sees a matching class
 * name, it stores the one shared instance from frgoxm under the key instead of creating a handler
 * through reflection.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Document handler that accepts every request without doing any work. A single shared instance is used.
    /// </summary>
    internal sealed class curajn : curajg
    {
        /// <summary>
        /// Created once when the type initializes; frgoxm hands out this same object for every key.
        /// </summary>
        private static readonly curajn sharedInstance = new curajn();

        private curajn()
        {
        }

        /// <summary>
        /// The policy argument is ignored, and the base receives null instead.
        /// </summary>
        private curajn(curaix policy)
            : base((curaix)null!)
        {
        }


        public override bool ylqcnu()
        {
            return curcik.emplcv(1) != 0;
        }

        public static curajn frgoxm()
        {
            return sharedInstance;
        }

        public static string frgoxn()
        {
            return typeof(curajn).Name;
        }

        public override int xvajlw()
        {
            return curcik.emplcv(3);
        }

        public override bool ylqcnv(
            int value)
        {
            return curcik.emplcv(1) != 0;
        }

        public override bool ylqcnw()
        {
            return curcik.emplcv(1) != 0;
        }

        public override bool ylqcnx(curajr item)
        {
            return curcik.emplcv(1) != 0;
        }

        public override bool ylqcny()
        {
            return curcik.emplcv(1) != 0;
        }

        public override bool ylqcnz()
        {
            return curcik.emplcv(1) != 0;
        }

        /// <summary>
        /// Left empty because this handler has no state to act on.
        /// </summary>
        public override void ylqcob()
        {
        }
    }

}
