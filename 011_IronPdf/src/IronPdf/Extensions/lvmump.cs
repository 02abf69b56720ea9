/*
 * Serves as the shared base for drawable text items: it stores text, size, alignment and rotation,
 * and gives derived classes a position shift between two alignment anchors through GetOffset.
 * Assigning Text runs the derived vshejo hook first, so a hook that throws leaves the old text in
 * place. The constructor writes the text field directly and skips the hook.
 */
namespace IronPdf.Extensions {
    internal abstract class lvmump {
        private lvmulq size;
        private string text;
        private int alignment;
        private int rotation;
        /// <summary>
        /// Built once by the static constructor and indexed [from, to] by anchor values; pairs not
        /// listed as anchors stay a zero Offset.
        /// </summary>
        private static readonly Offset[,] offsets;
        protected abstract void vshejo(string value);
        public lvmump(string text, lvmulq size, int rotation) {
            this.text = text;
            this.size = size;
            this.rotation = rotation;
        }
        public lvmulq Size {
            get => size;
            set => size = value;
        }
        public string Text {
            get => text;
            set {
                vshejo(value);
                text = value;
            }
        }
        public int Alignment {
            get => alignment;
            set => alignment = value;
        }
        public int Rotation {
            get => rotation;
            set => rotation = value;
        }
        public static lvmulv GetOffset(int from, int to, lvmulq size) {
            // Equal anchors need no shift, so the zero vector is returned without reading the
            // table.
            if (from == to) return default(lvmulv);
            var offset = offsets[from, to];
            // Each size component is divided by lvmxrj.aybw(1) and multiplied by the table's step,
            // so the shift scales with the item's width and height.
            return new lvmulv(size.neuoeh / lvmxrj.aybw(1) * offset.X, size.neuoei / lvmxrj.aybw(1) * offset.Y);
        }
        static lvmump() {
            int K(int n) => lvmxrj.dykfqh(n);
            int zero = K(0), one = K(1), two = K(7), minusTwo = K(26);
            int[,] steps = {
                { zero, one, two },
                { -1, zero, one },
                { minusTwo, -1, zero }
            };
            int[] anchors = { K(0), K(1), K(7), K(18), K(8), K(32), K(30), K(31), K(2) };
            var table = new Offset[K(29), K(29)];
            // Anchor i sits at column i % 3 and row i / 3 of a three-by-three grid. The X step for
            // a pair comes from steps indexed by the two columns, and the Y step from steps
            // indexed by the two rows.
            for (var i = 0; i < anchors.Length; i++)
                for (var j = 0; j < anchors.Length; j++)
                    table[anchors[i], anchors[j]] = new Offset(steps[i % 3, j % 3], steps[i / 3, j / 3]);
            offsets = table;
        }
        private struct Offset {
            public readonly int X;
            public readonly int Y;
            public Offset(int x, int y) {
                X = x;
                Y = y;
            }
        }
    }
}
