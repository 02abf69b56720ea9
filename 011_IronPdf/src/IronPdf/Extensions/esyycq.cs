/*
 * Passes the owner, four flags and options to the esyycp base, and hands each of its three esyyba
 * methods straight to a wrapped esyyba.
 */
namespace IronPdf.Extensions
{
    internal sealed class esyycq : esyycp, esyyba
    {
        /// <summary>
        /// Set by the constructor; each method below forwards its call here.
        /// </summary>
        internal esyyba innerScope;

        internal esyycq(esyycw owner, esyyba inner, bool flag1, bool flag2, bool flag3, bool flag4, esyybv options) : base(owner, flag1, flag2, flag3, flag4, options)
        {
            innerScope = inner;
        }

        /// <summary>
        /// Explicit implementations, so they are callable only through an esyyba reference.
        /// </summary>
        System.Collections.Generic.IDictionary<string, string> esyyba.wylnlf(esyybn item)
        {
            return innerScope.wylnlf(item);
        }

        string esyyba.ykamgb(string value)
        {
            return innerScope.ykamgb(value);
        }

        string esyyba.wylnlh(string value)
        {
            return innerScope.wylnlh(value);
        }
    }

}
