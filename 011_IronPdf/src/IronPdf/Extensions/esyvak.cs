/*
 * Abstract drawing base with a bounded scale factor, working on a shared esyuzw state. dkvmvp
 * prepares that state, and bdxanv and bdxanw advance its horizontal cursor by an optionally scaled
 * width. bdxanx draws txwkyv, offset according to the alignment.
 */
namespace IronPdf.Extensions;

internal abstract class esyvak : esyuzv
{
	private double scale = esyylg.vnctqo(195);

	public override double ivuumu
	{
		get
		{
			return scale;
		}
		set
		{
			double requested = value;
			double limit = esyylg.vnctqo(176);
			// Values outside the two bounds throw esyulr and leave scale unchanged.
			if (requested > limit || value < esyylg.vnctqo(1))
			{
				throw new esyulr(esyylf.vnctqi(638675), esyuzx.onbbxu);
			}
			scale = value;
		}
	}

	internal abstract void utqsmf(esyuzw state);

	public esyvak(string text, esyuyz style, esyvag kind)
		: base(text, style, kind)
	{
	}

	/// <summary>
	/// Example: a trwxax of 40 with scale 0.5 gives 20 when applyScale is set, and 40 otherwise.
	/// </summary>
	internal double bdxanu(esyuzw state, bool applyScale)
	{
		if (applyScale)
		{
			return state.trwxax * scale;
		}
		return state.trwxax;
	}

	/// <summary>
	/// The base step runs first, then the subclass's utqsmf, so the adjustments below see the state
	/// as utqsmf left it.
	/// </summary>
	internal override void dkvmvp(esyuzw state)
	{
		base.dkvmvp(state);
		utqsmf(state);
		if ((int)ivuums != 0)
		{
			state.trwxaq = txwkyu.fbkqbb;
			state.trwxaq *= esyylg.vnctqo(196);
		}
		esyvag kind = txwkyt;
		// Subtracting esyylg.vnctql(2) maps three consecutive kind values to cases 0 to 2. Any
		// other kind leaves the state unchanged here.
		switch ((int)kind - esyylg.vnctql(2))
		{
		case 0:
			state.trwxav.ihekun(esyylg.vnctqo(194), state.trwxaw);
			break;
		case 1:
			state.trwxav.ihekun(esyylg.vnctqo(88), state.trwxaw);
			break;
		case 2:
			state.trwxav.ihekun(esyylg.vnctqo(181), state.trwxaw);
			break;
		}
	}

	internal void bdxanv(esyuzw state, bool applyScale)
	{
		double width = bdxanu(state, applyScale);
		double left = state.trwxas.qjkcrj;
		double top = state.trwxas.qjkcrk;
		esyuyz style = txwkyu;
		double height = style.fbkqbb;
		esyvai alignment = ivuums;
		// For one alignment, the measured text height is taken off the area's height. For another,
		// it is taken off the height and also added to top, so the band is removed from the other
		// side.
		if ((int)alignment == esyylg.vnctql(1))
		{
			height -= state.trwxav.ihektk(txwkyv, state.trwxau).fbkqbb;
		}
		else if ((int)alignment == esyylg.vnctql(5))
		{
			height -= state.trwxav.ihektk(txwkyv, state.trwxau).fbkqbb;
			top += state.trwxav.ihektk(txwkyv, state.trwxau).fbkqbb;
		}
		esyuyy area = new esyuyy(left, top, width, height);
		// The cursor advances after area is built, so the next element starts at this one's far
		// edge.
		state.trwxas.qjkcrj += width;
		state.trwxav.ihekrq(state.trwxar, area);
	}

	internal void bdxanw(esyuzw state, bool applyScale)
	{
		state.trwxas.qjkcrj += bdxanu(state, applyScale);
	}

	internal void bdxanx(esyuzw state)
	{
		if (state.trwxau == null)
		{
			// Created once and then kept on the state, so later calls reuse it.
			state.trwxau = new esyuya(esyuut.loxtpq.yspxmd, txwkyu.fbkqbb / esyylg.vnctqo(192));
		}
		esyuyw position = state.trwxaw + esyvaa.motdvk(txwkys, (esyvaf)esyylg.vnctql(0), txwkyu);
		esyvai alignment = ivuums;
		// Cases 0 and 1 shift the text by its measured height in opposite directions, with
		// different esyuzc values. Cases 2 and 3 draw at the unshifted position, and any other
		// alignment draws nothing.
		switch ((int)alignment - esyylg.vnctql(2))
		{
		case 0:
			position = new esyuyw(position.qjkcrj, position.qjkcrk - state.trwxav.ihektk(txwkyv, state.trwxau).fbkqbb);
			state.trwxav.ihekti(txwkyv, state.trwxau, state.trwxar, new esyuyy(position, txwkyu), esyuzc.vrcjtp);
			break;
		case 1:
			position = new esyuyw(position.qjkcrj, state.trwxav.ihektk(txwkyv, state.trwxau).fbkqbb + position.qjkcrk);
			state.trwxav.ihekti(txwkyv, state.trwxau, state.trwxar, new esyuyy(position, txwkyu), esyuzc.vrcjti);
			break;
		case 2:
			state.trwxav.ihekti(txwkyv, state.trwxau, state.trwxar, new esyuyy(position, txwkyu), esyuzc.vrcjtp);
			break;
		case 3:
			state.trwxav.ihekti(txwkyv, state.trwxau, state.trwxar, new esyuyy(position, txwkyu), esyuzc.vrcjti);
			break;
		}
	}
}
