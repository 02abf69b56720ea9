/*
 * Draws a row of vertical bars, one possible bar per bit of Text parsed as an unsigned integer,
 * with an optional leading start bar. Rotation is applied as in lvmumq, and the graphics value
 * captured first is handed back to bjvsqz at the end.
 */
namespace IronPdf.Extensions {
    internal class lvmumr : lvmumk {
        private bool drawStartBar;
        private double barPitch = lvmxrj.aybw(160);
        private double barWidth = lvmxrj.aybw(21);
        public lvmumr(string text, lvmulq size, int rotation) : base(text, size, rotation) {
        }
        protected internal override void vshejn(lvmula graphics, lvmukn brush, lvmukt style, lvmuln position) {
            var d = graphics.bjvsqy();
            switch (Rotation - lvmxrj.dykfqh(1)) {
            case 0: graphics.bjvsro(lvmxrj.aybw(192), position); break;
            case 1: graphics.bjvsro(lvmxrj.aybw(86), position); break;
            case 2: graphics.bjvsro(lvmxrj.aybw(178), position); break;
            }
            // Subtracts the shift from anchor lvmxrj.dykfqh(0) to Alignment, moving the origin
            // from the aligned point back to that anchor.
            var e = position - lvmump.GetOffset(lvmxrj.dykfqh(0), Alignment, Size);
            // If Text does not parse, null included, bits stays zero and only the optional start
            // bar is drawn.
            uint.TryParse(Text, out var bits);
            if (drawStartBar) {
                var h = new lvmulp(e.ptqvue, e.ptqvuf, barWidth, Size.neuoei);
                graphics.bjvsor(brush, h);
                // The start bar takes one pitch, so the data bars that follow begin one pitch
                // further right.
                e.ptqvue += lvmxrj.aybw(1) * barPitch;
            }
            // Bits are consumed from the least significant upward. When its bit is set, bar j
            // starts j pitches right of the origin.
            for (var j = lvmxrj.dykfqh(0); j < lvmxrj.dykfqh(36); j += lvmxrj.dykfqh(1)) {
                if ((bits & lvmxrj.dykfqh(1)) == lvmxrj.dykfqh(1)) {
                    var i = new lvmulp(e.ptqvue + j * barPitch, e.ptqvuf, barWidth, Size.neuoei);
                    graphics.bjvsor(brush, i);
                }
                bits >>= lvmxrj.dykfqh(1);
            }
            graphics.bjvsqz(d);
        }
        public bool DrawStartBar {
            get => drawStartBar;
            set => drawStartBar = value;
        }
        public double BarPitch {
            get => barPitch;
            set => barPitch = value;
        }
        public double BarWidth {
            get => barWidth;
            set => barWidth = value;
        }
        /// <summary>
        /// Accepts any text, null included; a value that does not parse is absorbed later in
        /// vshejn.
        /// </summary>
        protected override void vshejo(string value) {
        }
    }
}
