/*
 * Pairs two ctcqte elements: vbfwjf takes the left element's value with xigbxp set from both
 * elements' xigbxs plus qnejwm, and uyitrt always throws.
 */
using System;
using System.Drawing;
namespace IronPdf.Extensions {
internal sealed
class ctcqtk : ctcqte {
protected ctcqte leftElement;
protected ctcqte rightElement;
public ctcqtk(ctcqte left, ctcqte right) {
qnejwm = ctcrst.yyc(16);
leftElement = left;
rightElement = right;
}

public override Image uyitrt(Color vys, Color a) {
throw new InvalidOperationException(ctcrsw.rxbajm("", 57561));
}

public override ctcqoe vbfwjf {
get {
var size = leftElement.vbfwjf;
// Example: left xigbxs 30, right xigbxs 20 and qnejwm 5 give xigbxp 55.
size.xigbxp = size.xigbxs + rightElement.vbfwjf.xigbxs + qnejwm;
return size;
}
}
}
}
