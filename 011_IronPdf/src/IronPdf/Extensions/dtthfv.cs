/*
 * Extension helpers for dttmab nodes: one unwraps nested wrapper nodes, and the rest are type
 * tests against concrete node classes.
 */
namespace IronPdf.Extensions
{
    internal static partial class dtthfv
    {
        #region OperSyntax


        public static dttmab jjmoox(this dttmab node)
        {
            // Recursion through oxkumx continues while jjmopg holds, so a chain of wrappers
            // collapses to the first node that fails the test; a null node or null inner value is
            // returned as is.
            if (node != null && jjmopg(node))
            {
                return jjmoox((dttmab)((dttmet)(object)node).oxkumx);
            }

            return node;
        }

        /// <summary>
        /// Each of these predicates returns false for a null node, because an is-test on null is
        /// false.
        /// </summary>
        public static bool adcg(this dttmab node) => node is dttlzm;

        public static bool jjmooy(this dttmab node) => node is dttlzt;

        public static bool jjmooz(this dttmab node) => node is dttmac;

        public static bool jjmopa(this dttmab node) => node is dttmad;

        public static bool jjmopb(this dttmab node) => node is dttmaf;

        public static bool jjmopd(this dttmab node) => node is dttmaj;

        public static bool jjmope(this dttmab node) => node is dttlzl;

        public static bool jjmoph(this dttmab node) => node is dttmat;

        #endregion
    }
}
