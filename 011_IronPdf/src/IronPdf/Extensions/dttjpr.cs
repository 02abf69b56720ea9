/*
 * Publishes thirteen static readonly dttjed values. Ten are assigned from dttjkn fields, and three
 * are built in the static constructor: one from a dttmlo.bbcvlm string and two derived from that
 * one through frwkue.
 */
namespace IronPdf.Extensions
{
    internal abstract class dttjpr
    {
        public static readonly dttjed bvysdr;
        public static readonly dttjed bvysds;
        public static readonly dttjed bvysdt;
        public static readonly dttjed bvysdu;
        public static readonly dttjed bvysdv;
        public static readonly dttjed bvysdw;
        public static readonly dttjed bvysdx;
        public static readonly dttjed bvysdy;
        public static readonly dttjed bvysdz;
        public static readonly dttjed bvysea;
        public static readonly dttjed bvyseb;
        public static readonly dttjed bvysec;
        public static readonly dttjed bvysed;
        protected dttjpr()
        {
        }
        static dttjpr()
        {
            bvysdr = dttjkn.jjlivv;
            bvysds = dttjkn.jjlivw;
            bvysdt = dttjkn.jjlivx;
            bvysdu = dttjkn.jjlivy;
            bvysdv = dttjkn.jjlivz;
            bvysdw = dttjkn.jjliwa;
            bvysdx = dttjkn.jjlixj;
            bvysdy = dttjkn.jjlixl;
            bvysdz = dttjkn.jjlixm;
            bvysea = dttjkn.jjlixn;
            // This must be assigned before the next two lines, which call frwkue on it. Static
            // constructor statements run in order, so moving it later would call frwkue on a null
            // field.
            bvyseb = new dttjed(dttmlo.bbcvlm("", 60413));
            bvysec = bvyseb.frwkue(dttmlo.bbcvlm("", 58887));
            bvysed = bvyseb.frwkue(dttmlo.bbcvlm("", 59525));
        }
    }
}
