/*
 * Wraps a fixed text and, through yuldfs, writes the bytes that jbyzdb.ybs makes from it into a
 * stream.
 */
namespace IronPdf.Extensions
{
    internal sealed class RawToken : jbyzft
    {
        private readonly string text;
        public RawToken(string text)
        {
            this.text = text;
        }
        public override void yuldfs(System.IO.Stream stream)
        {
            byte[] bytes = jbyzdb.ybs(text);
            stream.Write(bytes, jbzaiw.upnwfu(0), bytes.Length);
        }
        /// <summary>
        /// One shared instance, built once when the type is first used.
        /// </summary>
        public static readonly RawToken Predefined = new RawToken(jbzaiz.upnwfu("", 58538));
    }
}
