namespace IronPdf.Rendering.Abstractions
{
    /// <summary>
    /// Set PDF document margins
    /// </summary>
    public interface IMargins
    {
        /// <summary>
        /// Margins are plain doubles with no unit stated in this contract.
        /// </summary>
        double MarginBottom { get; set; }
        double MarginLeft { get; set; }
        double MarginRight { get; set; }
        double MarginTop { get; set; }
    }
}
