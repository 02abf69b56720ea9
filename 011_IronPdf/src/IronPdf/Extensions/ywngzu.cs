/*
 * Holds a fixed set of 26 shared ywngmj values and exposes them as public static readonly fields
 * for other code to read. Each value is built once from the result of ywnjqk.llstbl, called with a
 * different integer per field. Static initializers set the fields in the order written, before any
 * of them is first used, and the fields can't be reassigned afterwards.
 */
namespace IronPdf.Extensions
{
    abstract class ywngzu
    {
        /// <summary>
        /// If llstbl or the ywngmj constructor throws for any field, the first access to the class
        /// raises a TypeInitializationException, and every field stays unusable from then on.
        /// </summary>
        public static readonly ywngmj dlvwil = new ywngmj(ywnjqk.llstbl("", 59932));

        public static readonly ywngmj dlvwim = new ywngmj(ywnjqk.llstbl("", 60925));

        public static readonly ywngmj dlvwin = new ywngmj(ywnjqk.llstbl("", 61832));

        public static readonly ywngmj dlvwio = new ywngmj(ywnjqk.llstbl("", 59747));

        public static readonly ywngmj dlvwip = new ywngmj(ywnjqk.llstbl("", 62946));

        public static readonly ywngmj dlvwiq = new ywngmj(ywnjqk.llstbl("", 58101));

        public static readonly ywngmj dlvwir = new ywngmj(ywnjqk.llstbl("", 62580));

        public static readonly ywngmj dlvwis = new ywngmj(ywnjqk.llstbl("", 60499));

        public static readonly ywngmj dlvwit = new ywngmj(ywnjqk.llstbl("", 58412));

        public static readonly ywngmj dlvwiu = new ywngmj(ywnjqk.llstbl("", 60265));

        public static readonly ywngmj dlvwiv = new ywngmj(ywnjqk.llstbl("", 63004));

        public static readonly ywngmj dlvwiw = new ywngmj(ywnjqk.llstbl("", 61813));

        public static readonly ywngmj dlvwix = new ywngmj(ywnjqk.llstbl("", 61617));

        public static readonly ywngmj dlvwiy = new ywngmj(ywnjqk.llstbl("", 57401));

        public static readonly ywngmj dlvwiz = new ywngmj(ywnjqk.llstbl("", 57525));

        public static readonly ywngmj dlvwja = new ywngmj(ywnjqk.llstbl("", 61544));

        public static readonly ywngmj dlvwjb = new ywngmj(ywnjqk.llstbl("", 58280));

        public static readonly ywngmj dlvwjc = new ywngmj(ywnjqk.llstbl("", 59654));

        public static readonly ywngmj dlvwjd = new ywngmj(ywnjqk.llstbl("", 63088));

        public static readonly ywngmj dlvwje = new ywngmj(ywnjqk.llstbl("", 61033));

        public static readonly ywngmj dlvwjf = new ywngmj(ywnjqk.llstbl("", 60647));

        public static readonly ywngmj dlvwjg = new ywngmj(ywnjqk.llstbl("", 60263));

        public static readonly ywngmj dlvwjh = new ywngmj(ywnjqk.llstbl("", 63005));

        public static readonly ywngmj dlvwji = new ywngmj(ywnjqk.llstbl("", 58366));

        public static readonly ywngmj dlvwjj = new ywngmj(ywnjqk.llstbl("", 62464));

        public static readonly ywngmj dlvwjk = new ywngmj(ywnjqk.llstbl("", 58941));

        /// <summary>
        /// The abstract modifier and this protected, empty constructor mean instances exist only
        /// through derived classes, which inherit no setup beyond the shared static fields.
        /// </summary>
        protected ywngzu()
        {
        }
    }
}
