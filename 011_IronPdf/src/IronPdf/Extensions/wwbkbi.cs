/*
 * wwbkbi is a wwbkbb handler whose overrides do no work and return fixed results. A single shared
 * instance is created in the static constructor and handed out by avfv. wwbkbh stores that
 * instance for matching type names instead of building one by reflection.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal sealed class wwbkbi : wwbkbb
    {
        private static readonly wwbkbi nullHandler;

        private wwbkbi()
        {
        }

        /// <summary>
        /// The renderer argument is ignored, and the base always receives null.
        /// </summary>
        private wwbkbi(wwbkas renderer)
            : base((wwbkas)null)
        {
        }

        public override bool yvfvmr()
        {
            return wwbpct.dulxbi(1) != 0;
        }

        public static wwbkbi avfv()
        {
            return wwbkbi.nullHandler;
        }

        /// <summary>
        /// Returns the short type name, which is the same form wwbkbh uses as its cache key.
        /// </summary>
        public static string avfw()
        {
            return typeof(wwbkbi).Name;
        }

        public override int kadntq()
        {
            return wwbpct.dulxbi(2);
        }

        public override bool yvfvms(int value)
        {
            return wwbpct.dulxbi(1) != 0;
        }

        public override bool yvfvmt()
        {
            return wwbpct.dulxbi(1) != 0;
        }

        public override bool yvfvmu(wwbkbm item)
        {
            return wwbpct.dulxbi(1) != 0;
        }

        public override bool yvfvmv()
        {
            return wwbpct.dulxbi(1) != 0;
        }

        public override bool yvfvmw()
        {
            return wwbpct.dulxbi(1) != 0;
        }

        /// <summary>
        /// This does nothing, so the shared instance keeps no state.
        /// </summary>
        public override void yvfvmy()
        {
        }

        static wwbkbi()
        {
            wwbkbi.nullHandler = new wwbkbi();
        }
    }
}
