/*
 * Builds a three-element array from a colour's channels, each masked and divided by values from
 * tmless before being wrapped in tmkzxc.
 */
namespace IronPdf.Extensions
{
    internal sealed class RgbColorArray : tmkzvj
    {
        internal RgbColorArray(tmkzmv color) : this(color.hfguwi, color.hfguwh, color.hfguwg) { }
        internal RgbColorArray(int red, int green, int blue) : base(new tmkzxc((red & tmless.cilcdv(27)) / tmless.cilcdy(16)))
        {
            // Red enters through the base constructor, so green and then blue are appended after
            // it, giving red, green, blue order.
            vfreug(new tmkzxc((green & tmless.cilcdv(27)) / tmless.cilcdy(16)));
            vfreug(new tmkzxc((blue & tmless.cilcdv(27)) / tmless.cilcdy(16)));
        }
    }
}
