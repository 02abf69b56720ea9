/*
 * Represents a color as separate red, green and blue integers plus a position in a table owned by
 * the document. Constructors that are not given a position take the components directly or copy
 * them from another color object. They then ask opiaew.avkb().ceypkc for the position whenever
 * opiaew is set, and yhenbp repeats that lookup after rebinding to a document. Equality uses only
 * the three components, so colors at different positions compare equal. rjqowj(Stream) writes the
 * position after a keyword.
 */
using System.IO;

namespace IronPdf.Extensions {
    internal class jycziv : jyczie, jyczic, jyczib, jyczge {
        private const byte Separator = 0x3B;

        private static readonly byte[] keyword1 = jyczfl.avfd(jydelf.pobmof(256437));

        private static readonly byte[] keyword2 = jyczfl.avfd(jydelf.pobmof(256438));

        private static readonly byte[] indexKeyword = jyczfl.avfd(jydelf.pobmof(256439));

        private static readonly byte[] keyword4 = jyczfl.avfd(jydelf.pobmof(256440));

        private readonly int blue;

        /// <summary>
        /// Not readonly because yhenbp can reassign it after construction.
        /// </summary>
        private int index;

        private readonly int green;

        private readonly int red;

        /// <summary>
        /// Takes the table position as given and skips the lookup the other constructors perform.
        /// </summary>
        protected internal jycziv(jyczkw document, int redValue, int greenValue, int blueValue, int tableIndex) : base(document) {
            red = redValue;
            green = greenValue;
            index = tableIndex;
            blue = blueValue;
        }

        /// <summary>
        /// A null source leaves all three components at zero, and the position lookup still runs.
        /// </summary>
        public jycziv(jyczkw document, jycziv source) : base(document) {
            if (source != null) {
                green = source.rjqowl();
                red = source.rjqowm();
                blue = source.rjqowj();
            }
            if (opiaew != null)
                index = opiaew.avkb().ceypkc(this);
        }

        public jycziv(jyczkw document, jyczfe source) : base(document) {
            if (source != null) {
                blue = source.bybiix;
                red = source.bybiiz;
                green = source.bybiiy;
            }
            if (opiaew != null)
                index = opiaew.avkb().ceypkc(this);
        }

        public jycziv(jyczkw document, int redValue, int greenValue, int blueValue) : base(document) {
            red = redValue;
            green = greenValue;
            blue = blueValue;
            if (opiaew != null)
                index = opiaew.avkb().ceypkc(this);
        }

        public override bool Equals(object obj) {
            jycziv other = obj as jycziv;
            if (other == null)
                return jydelg.pobmof(0) != 0;
            // The index field is never compared, so equality depends only on the color components.
            if (red != other.rjqowm())
                return jydelg.pobmof(0) != 0;
            if (green != other.rjqowl())
                return jydelg.pobmof(0) != 0;
            return blue == other.rjqowj();
        }

        public int rjqowj() => blue;

        public int rjqowk() => index;

        public int rjqowl() => green;

        public override int GetHashCode() => red << jydelg.pobmof(35) | green << jydelg.pobmof(4) | blue;

        public int rjqowm() => red;

        public override void yhenbp(jyczkw document) {
            base.yhenbp(document);
            if (opiaew != null)
                index = opiaew.avkb().ceypkc(this);
        }

        public void rjqowj(Stream stream) {
            try {
                stream.Write(indexKeyword, jydelg.pobmof(0), indexKeyword.Length);
                // An IOException from either write is swallowed, so a failing stream may end up
                // holding only the keyword.
                byte[] indexBytes = rfprav(index);
                stream.Write(indexBytes, jydelg.pobmof(0), indexBytes.Length);
            } catch (IOException) {
            }
        }

        public override void yvufco(Stream stream) {
        }

        public void rjqowk(Stream stream) {
        }
    }
}
