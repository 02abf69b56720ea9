/*
 * Holds the xyavwi and xyavwh strings of a ywnhmr element together with the shared ywnhsl state;
 * ywnhpu builds it for one element key.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class ywnhpw : ywnhpt
    {
        private static readonly byte[] ldinxe;
        private static readonly byte[] ldinxf;
        private static readonly byte[] ldinxg;
        private readonly string ldinxh = string.Empty;
        private readonly string ldinxi = string.Empty;

        /// <summary>Initializes internal data.</summary>
        public ywnhpw(ywnhsl state, ywnhmr clip) : base(state)
        {
            ldinxi = clip.xyavwi;
            ldinxh = clip.xyavwh;
        }
    }
}
