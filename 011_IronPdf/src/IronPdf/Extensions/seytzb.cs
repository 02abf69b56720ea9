/*
 * Combines two elements so they draw one after the other on a canvas. Before drawing, the right
 * element's wvjfnh is set from the left's, with a wvjfnm-based adjustment when the right element
 * has one. The reported size is the left element's size with xxdybk replaced by both ndulwu values
 * plus emgycw.
 */
using System;
using System.Drawing;

namespace IronPdf.Extensions;

internal sealed class seytzb : seytyv
{
	protected seytyv leftElement;

	protected seytyv rightElement;

	public seytzb(seytyv left, seytyv right)
	{
		emgycw = seyvvw.vgnyke(17);
		leftElement = left;
		rightElement = right;
	}

	public override Image xylrhw(Color bfkx, Color bfky)
	{
		// This type offers no Image output and always throws here.
		throw new InvalidOperationException(seyvvz.vgnykm("", 62858));
	}

	public override seyttv xylrhx(seyubd canvas, seytsi primary, seytsi secondary)
	{
		seytzg baseline = rightElement.wvjfnm;
		if (baseline != null)
		{
			rightElement.wvjfnh = leftElement.wvjfnh + rightElement.wvjfni - rightElement.wvjfnm.ofxvsl(seyvvw.vgnykc(6), rightElement.wvjfnr);
		}
		else
		{
			rightElement.wvjfnh = leftElement.wvjfnh;
		}
		seyttv leftSize = leftElement.xproyv;
		canvas.dygvrh();
		leftElement.xylrhx(canvas, primary, secondary);
		canvas.dygvre();
		canvas.dygvrh();
		canvas.dygvpq(seyvvw.vgnyke(16), seyvvw.vgnyke(1), seyvvw.vgnyke(1), seyvvw.vgnyke(16), leftSize.ndulwu + emgycw, leftSize.cfrbow - leftElement.wvjfnh);
		rightElement.xylrhx(canvas, primary, secondary);
		canvas.dygvre();
		// Returns the combined size from xproyv, not just the left element's leftSize.
		return xproyv;
	}

	public override seyttv xproyv
	{
		get
		{
			seyttv result = leftElement.xproyv;
			result.xxdybk = result.ndulwu + rightElement.xproyv.ndulwu + emgycw;
			return result;
		}
	}
}
