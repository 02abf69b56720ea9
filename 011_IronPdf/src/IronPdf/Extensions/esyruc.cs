using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Variant that finalizes the full digest from the shared base and hands back only a slice of
    /// it, so its reported size is smaller than the full length.
    /// </summary>
    internal sealed class esyruc
        : esyrub
    {
        public override string ywrmdt
        {
            get
            {
                return esyylf.vnctqi(340559);
            }
        }
        public esyruc()
            : base(InitialState)
        {
        }
        public esyruc(esyruc source)
            : base(InitialState)
        {
            yxvklo(source);
        }
        public override int yxvklp()
        {
            return esyylg.vnctql(37);
        }
        /// <summary>
        /// Finalizes into a full-length scratch buffer first, because the base writes the whole
        /// digest; only the first vnctql(37) bytes are copied out, and output must have
        /// that many bytes free from offset.
        /// </summary>
        public override int yxvklt(byte[] output, int offset)
        {
            byte[] digest = new byte[esyylg.vnctql(57)];
            base.yxvklt(digest, esyylg.vnctql(0));
            Array.Copy(digest,
                esyylg.vnctql(0), output,
                offset,
                esyylg.vnctql(37));
            return esyylg.vnctql(37);
        }
        /// <summary>
        /// The copy continues from this instance's current state.
        /// </summary>
        public override esyqnz yxvklm()
        {
            return new esyruc(this);
        }
        private static readonly byte[] InitialState =
                                                   new byte[
                                                       esyylg.
                                                           vnctql(57)];
    }
}
