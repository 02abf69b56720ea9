/*
 * Constructs a ywnhwa by storing key/value pairs through mtnnwk, taking values from target.fdrhbn,
 * name and text, and then adds a nested ywnhwa that holds one pair of its own.
 */
namespace IronPdf.Extensions
{
    internal sealed class ywnhww : ywnhwa
    {
        internal ywnhww(string name, ywnhwh target, string text)
        {
            mtnnwk(ywnhwx.dxkget, new ywnhwx(ywnjqk.llstbl("", 62929)));
            mtnnwk(ywnhwx.dxkgbg, new ywnhwx(ywnjqk.llstbl("", 62030)));
            mtnnwk(ywnhwx.dxkfnx, target.fdrhbn);
            // The name argument is appended after a fixed string before being wrapped in ywnhyi.
            mtnnwk(ywnhwx.dxkfwd, new ywnhyi(ywnjqk.llstbl("", 62586) + name));
            mtnnwk(new ywnhwx(ywnjqk.llstbl("", 59808)), new ywnhyi(text));

            ywnhwa entry = new ywnhwa();
            entry.mtnnwk(new ywnhwx(ywnjqk.llstbl("", 61960)), new ywnhyi(ywnjqk.llstbl("", 62614)));
            mtnnwk(new ywnhwx(ywnjqk.llstbl("", 58492)), entry);
        }
    }
}
