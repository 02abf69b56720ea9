namespace IronPdf.Extensions
{
    /// <summary>
    /// Base class of PDF object class
    /// </summary>
    public abstract class PdfObject
    {
        public abstract PdfObjectStruct ToPdfObject();
    }
}
