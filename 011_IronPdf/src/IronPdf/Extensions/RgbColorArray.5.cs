/*
 * Turns a color, or separate red, green and blue values, into a three-element ywnhvh that holds
 * red first, then green, then blue.
 */
namespace IronPdf.Extensions {
    sealed class RgbColorArray : ywnhvh {
        internal RgbColorArray(ywnhmt color)
            : this(color.rdboao, color.rdboan, color.rdboam) {
        }
        internal RgbColorArray(int red, int green, int blue)
            : base(new ywnhxa((red & ywnjqh.llstbb(28)) / ywnjqh.llstbe(16))) {
            // Each channel is masked and divided in the same way, so the elements stay in red,
            // green, blue order.
            svbhcp(new ywnhxa((green & ywnjqh.llstbb(28)) / ywnjqh.llstbe(16)));
            svbhcp(new ywnhxa((blue & ywnjqh.llstbb(28)) / ywnjqh.llstbe(16)));
        }
    }
}
