/*
 * Publishes five dttjed values as static readonly fields, each assigned once in the static
 * constructor from a dttjkn field.
 */
namespace IronPdf.Extensions
{
    internal abstract class dttjpq
    {
        public static readonly dttjed qulpom;
        public static readonly dttjed qulpon;
        public static readonly dttjed qulpoo;
        public static readonly dttjed qulpop;
        public static readonly dttjed qulpoq;
        protected dttjpq()
        {
        }
        static dttjpq()
        {
            qulpom = dttjkn.jjliwe;
            qulpon = dttjkn.jjliwf;
            qulpoo = dttjkn.jjliwg;
            qulpop = dttjkn.jjliwh;
            qulpoq = dttjkn.jjlixx;
        }
    }
}
