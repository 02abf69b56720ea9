namespace IronPdf.Extensions
{
    /// <summary> 
    /// A Stream wrapper to assist in writing specific primitives
    /// </summary>
    internal class FontWriter : pwwesc
    {
        public void WriteTag(string tag)
        {
            qqjklk((byte)tag[pwweyq.fcnweh(0)]);
            qqjklk((byte)tag[pwweyq.fcnweh(1)]);
            qqjklk((byte)tag[pwweyq.fcnweh(5)]);
            qqjklk((byte)tag[pwweyq.fcnweh(6)]);
        }

        public FontWriter(System.IO.Stream stream)
            : base(stream)
        {
        }
    }
}
