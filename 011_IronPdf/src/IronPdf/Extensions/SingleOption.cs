namespace IronPdf.Extensions
{
    /// <summary>
    /// Only Enabled (1) is named; the default zero value has no name.
    /// </summary>
    internal enum SingleOption
    {
        Enabled = 1
    }
}
