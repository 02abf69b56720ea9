namespace IronPdf.Extensions
{
    /// <summary>
    /// ConnectionString is 0 and the default; WebServiceUrl is 1.
    /// </summary>
    internal enum SpecialSetting
    {
        ConnectionString,
        WebServiceUrl
    }
}
