/*
 * Builds an lvmtdw holding three lvmtfp values, each made by masking an int and dividing the
 * result by a fixed divisor.
 */
namespace IronPdf.Extensions {
    internal class lvmtec:lvmtdw {
        internal lvmtec(int first, int second, int third)
            : base(new lvmtfp((first & lvmxrj.dykfqh(25)) / lvmxrj.aybw(2)))
        {
            // The first value goes in through the base constructor, so it comes before these two.
            Add(new lvmtfp((second & lvmxrj.dykfqh(25)) / lvmxrj.aybw(2)));
            Add(new lvmtfp((third & lvmxrj.dykfqh(25)) / lvmxrj.aybw(2)));
        }

        /// <summary>
        /// Passes the source's dbrgex, dbrgew and dbrgev, in that order, as first, second and
        /// third.
        /// </summary>
        internal lvmtec(lvmsvi source)
            : this(source.dbrgex, source.dbrgew, source.dbrgev)
        { }
    }
}
