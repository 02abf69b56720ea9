/*
 * Builds a three-entry color array from red, green and blue, masking and dividing each component
 * before wrapping it, with red going to the base constructor.
 */
namespace IronPdf.Extensions
{
    internal sealed class RgbColorArray : mumebq
    {
        internal RgbColorArray(mumdtc color) : this(color.daawvb, color.daawva, color.daawuz)
        {
        }

        internal RgbColorArray(int red, int green, int blue) : base(new mumedj((red & mumfwq.eyypbk(28)) / mumfwq.eyypbn(16)))
        {
            // Green and then blue go to xvvnyl only after the base constructor has taken red, so
            // the calls run in red, green, blue order.
            this.xvvnyl(new mumedj((green & mumfwq.eyypbk(28)) / mumfwq.eyypbn(16)));
            this.xvvnyl(new mumedj((blue & mumfwq.eyypbk(28)) / mumfwq.eyypbn(16)));
        }
    }
}
