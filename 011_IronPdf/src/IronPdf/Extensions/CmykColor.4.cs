/*
 * Holds a color as cyan, magenta, yellow and black, and gives the wwbkec base three values derived
 * from them. The four components are stored through edvnir, and equality and hashing use all four.
 */
namespace IronPdf.Extensions
{
    internal class CmykColor : wwbkec
    {
        private readonly float black;
        private readonly float cyan;
        private readonly float magenta;
        private readonly float yellow;

        /// <summary>
        /// Each integer component is divided by wwbpct.aybk(0) before it reaches the float
        /// constructor.
        /// </summary>
        public CmykColor(int cyan, int magenta, int yellow, int black)
            : this(
                cyan/wwbpct.aybk(0), 
                magenta/wwbpct.aybk(0), 
                yellow/wwbpct.aybk(0), 
                black/wwbpct.aybk(0))
        { }

        public CmykColor(float cyan, float magenta, float yellow, float black)
            : base(wwbpct.dulxbi(2), wwbpct.aybk(15) - cyan - black, wwbpct.aybk(15) - magenta - black, wwbpct.aybk(15) - yellow - black)
        {
            this.cyan = edvnir(cyan);
            this.magenta = edvnir(magenta);
            this.yellow = edvnir(yellow);
            this.black = edvnir(black);
        }

        public float Black => black;

        public float Cyan => cyan;

        public float Magenta => magenta;

        public float Yellow => yellow;

        public override bool Equals(object obj)
        {
            CmykColor b = obj as CmykColor;

            if (b == null) return wwbpct.dulxbi(0) != 0;
            var a = (CmykColor) obj;

            // Cyan, magenta and yellow are compared with wwbjvs.whoklb, stopping at the first
            // mismatch; black is checked last.
            if (!wwbjvs.whoklb(Cyan, a.Cyan) ||
                !wwbjvs.whoklb(Magenta, a.Magenta) ||
                !wwbjvs.whoklb(Yellow, a.Yellow))
                return wwbpct.dulxbi(0) != 0;

            return wwbjvs.whoklb(Black, a.Black);
        }

        public override int GetHashCode() => Cyan.GetHashCode() ^ Magenta.GetHashCode() ^ Yellow.GetHashCode() ^ Black.GetHashCode();
    }
}
