/*
 * Provides type tests over fvdzoh elements, plus qrlkhc, which unwraps fvdztb elements by
 * following uqcumj recursively until it reaches a non-fvdztb element or null.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Each bool member is a single is test, so each returns false for a null element.
    /// </summary>
    internal static class fvdumh
    {
        /// <exclude />
        public static fvdzoh qrlkhc(this fvdzoh element)
        {
            fvdzoh current = element;

            if (current is not null)
            {
                // Nested wrappers unwrap fully: a fvdztb A whose uqcumj is a fvdztb B whose uqcumj
                // is X returns X.
                if (qrlkhm(element))
                {
                    return qrlkhc(((fvdztb)element).uqcumj);
                }
            }

            // A null input and any element that is not fvdztb come back unchanged, and a null
            // uqcumj ends the chain as null.
            return element;
        }

        /// <exclude />
        public static bool qrlkhd(this fvdzoh element) => element is fvdznt;

        /// <exclude />
        public static bool qrlkhe(this fvdzoh element) => element is fvdznu;

        /// <exclude />
        public static bool qrlkhf(this fvdzoh element) => element is fvdzny;

        /// <exclude />
        public static bool qrlkhg(this fvdzoh element) => element is fvdzoi;

        /// <exclude />
        public static bool qrlkhh(this fvdzoh element) => element is fvdzok;

        /// <exclude />
        public static bool qrlkhi(this fvdzoh element) => element is fvdzom;

        /// <exclude />
        public static bool qrlkhj(this fvdzoh element) => element is fvdzoo;

        /// <exclude />
        public static bool qrlkhk(this fvdzoh element) => element is fvdzoq;

        /// <exclude />
        public static bool qrlkhl(this fvdzoh element) => element is fvdzoy;

        /// <exclude />
        public static bool qrlkhm(this fvdzoh element) => element is fvdztb;

        /// <exclude />
        public static bool qrlkhn(this fvdzoh element) => element is fvdzpb;
    }
}
