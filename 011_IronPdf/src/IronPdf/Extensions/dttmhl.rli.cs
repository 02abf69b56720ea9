namespace IronPdf.Extensions {
    internal class NamedEntry {
        public string Name;
        public uint Value;
        public int Kind;
        public int Size;
        public dttmgr Data;
        public NamedEntry() {
        }
        public NamedEntry(string name) {
            this.Name = name;
        }
        /// <summary>
        /// Addition binds tighter than the mask, so this is (Size + pad) &amp; mask: Size is padded
        /// up and then the low bits are cleared to reach the alignment boundary.
        /// </summary>
        public int AlignedSize {
            get { return Size + dttmln.egwpxv(22) & dttmln.egwpxv(38); }
        }
        /// <summary>
        /// Builds a new entry from the stream. The field order here must match the stream layout
        /// exactly, because each call advances the reader.
        /// </summary>
        public static NamedEntry Read(dttmgq reader) {
            return new NamedEntry() {
                Name = reader.afyi(),
                   Value = reader.afyg(),
                   Kind = reader.afyf(),
                   Size = (int) reader.afyg()
            };
        }
        /// <summary>
        /// Refills this entry in place. It reads Value and Kind before Size, the same order Write
        /// emits them, so a Write followed by a Load round-trips.
        /// </summary>
        public void Load(dttmgq reader) {
            Name = reader.afyi();
            Value = reader.afyg();
            Kind = reader.afyf();
            Size = (int) reader.afyg();
        }
        /// <summary>
        /// The field order must stay the same as in Load, or entries written here will not read
        /// back correctly.
        /// </summary>
        public void Write(dttmhk writer) {
            writer.jjubye(Name);
            writer.hcytpz(Value);
            writer.hcytqc(Kind);
            writer.hcytpz((uint) Size);
        }
    }
}
