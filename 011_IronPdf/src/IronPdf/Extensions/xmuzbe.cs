/*
 * Creates an xmuzbf from uwxutq, passes it to the xmuzbg writer's xwflwh, then returns it.
 */
namespace IronPdf.Extensions
{
    internal sealed class xmuzbe : xmuyyb
    {
        public xmuzbe(xmuyxz owner, xmuzbg writer, xmuyph settings) : base(owner, writer, settings) { }
        internal override xmuyye tnyuwm()
        {
            // The cast throws InvalidCastException unless uwxutr holds an xmuzbg.
            var bufferWriterStream = (xmuzbg)uwxutr;
            var bufferReaderStream = new xmuzbf(uwxutq);
            bufferWriterStream.xwflwh(bufferReaderStream);
            return bufferReaderStream;
        }
    }
}
