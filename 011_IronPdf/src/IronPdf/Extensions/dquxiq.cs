/*
 * Exposes a fixed set of dquwyr text values. Each property hands back a dquwyr field as is. Each
 * method passes one dquwyr field and its arguments to the dquwyr helper for that argument count:
 * kkfpoe for one, kkfpof for two and kkfpog for three.
 */
namespace IronPdf.Extensions
{
    internal static class dquxiq
    {
        internal static string kyjlyr => dquwyr.wmhizu;

        internal static string kyjlys => dquwyr.wmhizv;

        /// <summary>
        /// Each method is bound to one dquwyr field, so a caller picks the text by the method it
        /// calls and supplies only the values.
        /// </summary>
        internal static string ljwkrd(object arg0)
        {
            return dquwyr.kkfpoe(dquwyr.wmhizl, arg0);
        }

        internal static string ljwkre(object arg0, object arg1)
        {
            return dquwyr.kkfpof(dquwyr.wmhizm, arg0, arg1);
        }

        internal static string ljwkrf(object arg0)
        {
            return dquwyr.kkfpoe(dquwyr.wmhixl, arg0);
        }

        internal static string ljwkrg(object arg0)
        {
            return dquwyr.kkfpoe(dquwyr.wmhixm, arg0);
        }

        internal static string kyjlyt => dquwyr.wmhizw;

        internal static string kyjlyu => dquwyr.wmhizp;

        internal static string kyjlyv => dquwyr.wmhizx;

        internal static string ljwkrh(object arg0, object arg1, object arg2)
        {
            return dquwyr.kkfpog(dquwyr.wmhizy, arg0, arg1, arg2);
        }

        internal static string ljwkri(object arg0, object arg1)
        {
            return dquwyr.kkfpof(dquwyr.wmhizz, arg0, arg1);
        }

        internal static string ljwkrj(object arg0, object arg1)
        {
            return dquwyr.kkfpof(dquwyr.wmhjaa, arg0, arg1);
        }

        internal static string ljwkrk(object arg0)
        {
            return dquwyr.kkfpoe(dquwyr.wmhjab, arg0);
        }

        internal static string kyjlyw => dquwyr.wmhjac;

        internal static string kyjlyx => dquwyr.wmhjad;
    }
}
