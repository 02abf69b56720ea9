/*
 * Turns red, green and blue integers into three curapd values on a curank, each channel masked and
 * divided the same way.
 */
namespace IronPdf.Extensions
{
    internal sealed class RgbColor : curank
    {
        internal RgbColor(curaew color)
            : this(color.gkffte, color.gkfftd, color.gkfftc)
        {

        }

        internal RgbColor(int red, int green, int blue)
            : base(new curapd((red & curcik.emplcv(26)) /
                           curcik.emplcy(16)))
        {
            // Red went to the base constructor; green, then blue, go through jwhrml in that order.
            jwhrml(new curapd((green & curcik.emplcv(26)) /
                       curcik.emplcy(16)));
            jwhrml(new curapd((blue & curcik.emplcv(26)) /
                       curcik.emplcy(16)));
        }
    }
}
