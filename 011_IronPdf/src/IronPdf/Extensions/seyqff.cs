/*
 * Holds seven independent boolean settings, each exposed as a read-write property over its own
 * private field. The class has no other behavior, and the constructor gives every flag its
 * starting value.
 */
namespace IronPdf.Extensions
{
    internal sealed class seyqff
    {
        private bool option1;

        private bool option2;

        private bool option3;

        private bool option4;

        private bool option5;

        private bool option6;

        private bool option7;

        public bool sljwxm { get => option1; set => option1 = value; }

        public bool sljwxn { get => option2; set => option2 = value; }

        public bool sljwxo { get => option3; set => option3 = value; }

        public bool sljwxp { get => option4; set => option4 = value; }

        public bool sljwxq { get => option5; set => option5 = value; }

        public bool sljwxr { get => option6; set => option6 = value; }

        public bool sljwxs { get => option7; set => option7 = value; }

        /// <summary>
        /// Initializes a new instance of the <see cref="seyqff"/> class.
        /// </summary>
        public seyqff()
        {
            // Each flag is set from seyvvw.vgnykc(1) compared with zero rather than left at the C#
            // default of false. The assignment order differs from the declaration order, but no
            // flag reads another, so the order has no effect.
            this.sljwxm = seyvvw.vgnykc(1) != 0;
            this.sljwxr = seyvvw.vgnykc(1) != 0;
            this.sljwxs = seyvvw.vgnykc(1) != 0;
            this.sljwxq = seyvvw.vgnykc(1) != 0;
            this.sljwxo = seyvvw.vgnykc(1) != 0;
            this.sljwxp = seyvvw.vgnykc(1) != 0;
            this.sljwxn = seyvvw.vgnykc(1) != 0;
        }
    }
}
