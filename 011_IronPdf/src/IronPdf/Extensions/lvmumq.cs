/*
 * Draws a text item inside a rotated, aligned box by handing nnwwfm and the box to
 * graphics.bjvsqp, optionally inset by Padding over a rectangle filled with lvmuko.qmoelg. Every
 * constructor overload chains into the six-argument one. The int-pattern overloads first turn the
 * pattern into a string through BuildPattern, sized to text.Length. vshejn rotates the graphics
 * and moves the origin by the alignment offset from lvmump. It then draws and gives the value it
 * captured at the start back to bjvsqz.
 */
namespace IronPdf.Extensions {
    internal class lvmumq : lvmumu {
        private int padding;
        public lvmumq() : this("", "", lvmxrj.dykfqh(88), lvmxrj.dykfqh(88), lvmxrj.dykfqh(0), lvmulq.neuoeh) {
        }
        public lvmumq(string text, int columns) : this(text, "", columns, columns, lvmxrj.dykfqh(0), lvmulq.neuoeh) {
        }
        public lvmumq(string text, int columns, lvmulq size) : this(text, "", columns, columns, lvmxrj.dykfqh(0), size) {
        }
        public lvmumq(string text, int pattern, int columns, lvmulq size) : this(text, BuildPattern(pattern, text.Length), columns, columns, lvmxrj.dykfqh(0), size) {
        }
        public lvmumq(string text, int columns, int rows) : this(text, "", columns, rows, lvmxrj.dykfqh(0), lvmulq.neuoeh) {
        }
        public lvmumq(string text, int columns, int rows, lvmulq size) : this(text, "", columns, rows, lvmxrj.dykfqh(0), size) {
        }
        public lvmumq(string text, int pattern, int columns, int rows, lvmulq size) : this(text, BuildPattern(pattern, text.Length), columns, rows, lvmxrj.dykfqh(0), size) {
        }
        public lvmumq(string text, int columns, int rows, int padding) : this(text, "", columns, rows, padding, lvmulq.neuoeh) {
        }
        public lvmumq(string text, string pattern, int columns, int rows, int padding, lvmulq size) : base(text, pattern, columns, rows, size) => Padding = padding;
        public void SetPattern(int pattern) => nnwwfm = BuildPattern(pattern, nnwwfn.Length);
        /// <summary>
        /// Yields a string made of length copies of one character picked by pattern. Any pattern
        /// outside the listed cases yields the empty string.
        /// </summary>
        private static string BuildPattern(int pattern, int length) {
            var b = "";
            switch (pattern) {
            case 0: b = new string((char)lvmxrj.dykfqh(145), length); break;
            case 1: b = new string((char)lvmxrj.dykfqh(147), length); break;
            case 2: b = new string((char)lvmxrj.dykfqh(162), length); break;
            case 3: b = new string((char)lvmxrj.dykfqh(50), length); break;
            case 4: b = new string((char)lvmxrj.dykfqh(148), length); break;
            case 5: b = new string((char)lvmxrj.dykfqh(146), length); break;
            }
            return b;
        }
        public int Padding {
            get => padding;
            set => padding = value;
        }
        protected internal override void vshejn(lvmula graphics, lvmukn brush, lvmuln position) {
            // The value captured here before rotating is passed to bjvsqz at the end, so the
            // rotation applied below is bracketed by this call.
            var c = graphics.bjvsqy();
            // Only three Rotation values, counted from lvmxrj.dykfqh(1), apply a turn; any other
            // value draws unrotated.
            switch (Rotation - lvmxrj.dykfqh(1)) {
            case 0: graphics.bjvsro(lvmxrj.aybw(192), position); break;
            case 1: graphics.bjvsro(lvmxrj.aybw(86), position); break;
            case 2: graphics.bjvsro(lvmxrj.aybw(178), position); break;
            }
            // Shifts from the Alignment anchor to anchor lvmxrj.dykfqh(0), the opposite direction
            // to the shift lvmumr subtracts.
            var d = position + lvmump.GetOffset(Alignment, lvmxrj.dykfqh(0), Size);
            if (nnwwfm == null) nnwwfm = lvmums.matcvi(nnwwfn, nnwwfm, nnwwfn, nnwwfm);
            if (Padding <= lvmxrj.dykfqh(0)) {
                graphics.bjvsqp(nnwwfm, d.ptqvue, d.ptqvuf, Size.neuoeh, Size.neuoei);
            } else {
                // With box width W, count m = nnwwfm, padding p and factor k = lvmxrj.dykfqh(7),
                // the inner width is W / (m + k·p) · m and the inset is W / (m + k·p) · p. The
                // outer frame therefore keeps the full Size while the content shrinks. Heights
                // follow the same rule with nnwwfn.
                var f = new lvmulq(Size.neuoeh, Size.neuoei);
                f.neuoeh = f.neuoeh / (nnwwfm + lvmxrj.dykfqh(7) * Padding) * nnwwfm;
                f.neuoei = f.neuoei / (nnwwfn + lvmxrj.dykfqh(7) * Padding) * nnwwfn;
                var g = new lvmuln(d.ptqvue, d.ptqvuf);
                g.ptqvue += Size.neuoeh / (nnwwfm + lvmxrj.dykfqh(7) * Padding) * Padding;
                g.ptqvuf += Size.neuoei / (nnwwfn + lvmxrj.dykfqh(7) * Padding) * Padding;
                // The background rectangle covers the whole Size and is drawn before the content,
                // so the content lands on top of it.
                graphics.bjvsos(lvmuko.qmoelg, d.ptqvue, d.ptqvuf, Size.neuoeh, Size.neuoei);
                graphics.bjvsqp(nnwwfm, g.ptqvue, g.ptqvuf, f.neuoeh, f.neuoei);
            }
            graphics.bjvsqz(c);
        }
        protected override void vshejo(string value) {
            // Null is rejected here, before the base Text setter stores the value, so Text keeps
            // its previous value on failure.
            if ((value==null?0:1)==0) throw new System.ArgumentNullException(lvmxri.dykfqh(436206));
            new lvmums(nnwwfn,nnwwfm,nnwwfn,nnwwfm).matcvi(nnwwfm,nnwwfn,nnwwfm,nnwwfn.Length,nnwwfn,lvmxrj.dykfqh(0),lvmxrj.dykfqh(0),lvmxrj.dykfqh(0));
        }
    }
}
