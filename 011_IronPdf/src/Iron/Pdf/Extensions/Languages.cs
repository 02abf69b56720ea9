namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Supported optional built-in languages
    /// </summary>
    public enum Languages
    {
        AMERICAN,
        BRITISH,
        LATIN
    }
}
