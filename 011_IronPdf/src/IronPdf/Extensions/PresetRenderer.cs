/*
 * Supplies a renderer whose wwbitc base is built with a new wwbirz.
 */
namespace IronPdf.Extensions
{
    class PresetRenderer : wwbitc
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PresetRenderer() : base(new wwbirz())
        {
        }
    }
}
