/*
 * A sealed converter that adds nothing beyond its base class's behavior.
 */
namespace IronPdf.Extensions
{
    internal sealed class ShiftJisConverter : esyxxr
    {
        /// <summary>
        /// Supplies the base constructor with two values fetched by numeric key.
        /// </summary>
        public ShiftJisConverter() : base(esyylg.vnctql(4301), esyylg.vnctql(3553))
        {
        }
    }
}
