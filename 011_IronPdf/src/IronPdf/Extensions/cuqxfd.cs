/*
 * Holds eight cuqwwy values and converts them to and from an indexed sequence of cuqxcx entries.
 * The values arrive either directly through the eight-argument constructor or by reading fixed
 * positions of a cuqxbs, after checking that the entry at the first position carries a zero
 * dkypac. yxqhmw reverses that read: it writes a zero entry at the first position and puts each
 * value back at the position it was read from, then wraps the array in a cuqxea.
 */
namespace IronPdf.Extensions
{
    internal sealed class cuqxfd : cuqxbi
    {
        private readonly cuqwwy element1;

        private readonly cuqwwy element2;

        private readonly cuqwwy element3;

        private readonly cuqwwy element4;

        private readonly cuqwwy element5;

        private readonly cuqwwy element6;

        private readonly cuqwwy element7;

        private readonly cuqwwy element8;

        public cuqxfd(cuqwwy value1, cuqwwy value2, cuqwwy value3, cuqwwy value4, cuqwwy value5, cuqwwy value6, cuqwwy value7, cuqwwy value8)
        {
            element1 = value1;
            element2 = value2;
            element3 = value3;
            element4 = value4;
            element5 = value5;
            element6 = value6;
            element7 = value7;
            element8 = value8;
        }

        /// <summary>
        /// Each entry read here is cast to cuqxcx, so an entry of any other type throws
        /// InvalidCastException before any field is set.
        /// </summary>
        public cuqxfd(cuqxbs sequence)
        {
            // The leading entry acts as a guard: any nonzero dkypac stops construction with an
            // ArgumentException, so no partly filled instance is produced.
            if (((cuqxcx) sequence[curcik.emplcv(0)]).ujauqf.dkypac != 0)
            {
                throw new System.ArgumentException(cuqxfn.chvyre(curcin.empldf("", 61554), curcik.emplcv(2163)));
            }

            element1 = ((cuqxcx) sequence[curcik.emplcv(1)]).ujauqf;
            element2 = ((cuqxcx) sequence[curcik.emplcv(3)]).ujauqf;
            element3 = ((cuqxcx) sequence[curcik.emplcv(4)]).ujauqf;
            element4 = ((cuqxcx) sequence[curcik.emplcv(14)]).ujauqf;
            element5 = ((cuqxcx) sequence[curcik.emplcv(27)]).ujauqf;
            element6 = ((cuqxcx) sequence[curcik.emplcv(2)]).ujauqf;
            element7 = ((cuqxcx) sequence[curcik.emplcv(33)]).ujauqf;
            element8 = ((cuqxcx) sequence[curcik.emplcv(5)]).ujauqf;
        }

        public cuqwwy fyasik => element1;

        public cuqwwy fyasil => element2;

        public cuqwwy fyasim => element3;

        public cuqwwy fyasin => element4;

        public cuqwwy fyasio => element5;

        public cuqwwy fyasip => element6;

        public cuqwwy fyasiq => element7;

        public cuqwwy fyasir => element8;

        public override cuqxbn yxqhmw()
        {
            // The positions used below are the same ones the sequence constructor reads, and the
            // first position holds a zero entry so that the constructor's guard check passes.
            cuqxbi[] elements = new cuqxbi[curcik.emplcv(32)];
            elements[curcik.emplcv(0)] = new cuqxcx(curcik.emplcv(0));
            elements[curcik.emplcv(1)] = new cuqxcx(fyasik);
            elements[curcik.emplcv(3)] = new cuqxcx(fyasil);
            elements[curcik.emplcv(4)] = new cuqxcx(fyasim);
            elements[curcik.emplcv(14)] = new cuqxcx(fyasin);
            elements[curcik.emplcv(27)] = new cuqxcx(fyasio);
            elements[curcik.emplcv(2)] = new cuqxcx(fyasip);
            elements[curcik.emplcv(33)] = new cuqxcx(fyasiq);
            elements[curcik.emplcv(5)] = new cuqxcx(fyasir);
            return new cuqxea(elements);
        }
    }
}
