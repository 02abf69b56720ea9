/*
 * Sets up the shared esyrub base with a state buffer of vnctql(57) bytes, reports that same length
 * from yxvklp, and clones itself through the copy constructor. Unlike esyruc, it does not override
 * yxvklt to trim the output.
 */
namespace IronPdf.Extensions
{
    internal sealed class esyrud
        : esyrub
    {
        private static readonly byte[] InitialState =
                                                   new byte[
                                                       esyylg.
                                                           vnctql(57)];
        public override string ywrmdt
        {
            get
            {
                return esyylf.vnctqi(340601);
            }
        }
        public esyrud()
            : base(InitialState)
        {
        }
        public esyrud(esyrud source)
            : base(InitialState)
        {
            yxvklo(source);
        }
        /// <summary>
        /// Returns the full vnctql(57) length, the same size as InitialState, where esyruc reports
        /// the shorter vnctql(37).
        /// </summary>
        public override int yxvklp()
        {
            return esyylg.vnctql(57);
        }
        public override esyqnz yxvklm()
        {
            return new esyrud(this);
        }
    }
}
