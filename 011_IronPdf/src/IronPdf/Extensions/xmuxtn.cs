/*
 * Combines two elements: the left one is drawn first, then the right one is drawn with an offset
 * taken from the left element's metrics. Each draw sits between its own hcwsth and hcwste calls.
 * The reported metrics are the left element's, with xkwdbs set to the sum of both ttfjrm values
 * plus cjpude. Rendering to an Image always throws.
 */
using System;
using System.Drawing;

namespace IronPdf.Extensions {
	internal sealed class xmuxtn : xmuxth {
    	protected xmuxth leftElement;

    	protected xmuxth rightElement;

	    public xmuxtn(xmuxth left, xmuxth right) {
	        cjpude = xmuzqi.dmgoaq(17);
	        rightElement = right;
	        leftElement = left;
	    }

	    public override Image tsehup(Color foreground, Color background) {
	        throw new InvalidOperationException(xmuzql.dmgoay("", 63708));
	    }

	    public override xmuxoh tsehuq(xmuxvp canvas, xmuxmu primary, xmuxmu secondary) {
	        // The right element's uwmoly is set before either part is drawn; with a null uwmomd it
	        // simply copies the left element's value.
	        if (rightElement.uwmomd != null) {
	            rightElement.uwmoly = leftElement.uwmoly + rightElement.uwmolz - rightElement.uwmomd.yxugxk(xmuzqi.dmgoao(3), rightElement.uwmomi);
	        } else {
	            rightElement.uwmoly = leftElement.uwmoly;
	        }

	        var metrics = leftElement.yjpsyk;

	        canvas.hcwsth();
	        leftElement.tsehuq(canvas, primary, secondary);
	        canvas.hcwste();

	        canvas.hcwsth();
	        // The last two arguments are the left ttfjrm plus cjpude and the left ttfjre minus its
	        // uwmoly, so the right element's placement follows the left one.
	        canvas.hcwsrq(xmuzqi.dmgoaq(16), xmuzqi.dmgoaq(1), xmuzqi.dmgoaq(1), xmuzqi.dmgoaq(16), metrics.ttfjrm + cjpude, metrics.ttfjre - leftElement.uwmoly);
	        rightElement.tsehuq(canvas, primary, secondary);
	        canvas.hcwste();

	        return yjpsyk;
	    }

	    override public xmuxoh yjpsyk {
	        get {
	            var metrics = leftElement.yjpsyk;
	            // For example, a left ttfjrm of 10, a right ttfjrm of 6 and a cjpude of 2 give an
	            // xkwdbs of 18.
	            metrics.xkwdbs = metrics.ttfjrm + rightElement.yjpsyk.ttfjrm + cjpude;
	            return metrics;
	        }
	    }
	}
}
