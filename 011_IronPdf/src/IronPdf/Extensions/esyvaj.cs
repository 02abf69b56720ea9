/*
 * Holds a text, a fill text and an ordered low/high integer pair for a derived element that draws
 * itself through ykblar. It also caches an esyuyo result, and every public setter clears that
 * cache so the result is rebuilt after any change.
 */
namespace IronPdf.Extensions;

internal abstract class esyvaj : esyvaa
{
	private int highValue;

	private string fillText;

	private esyuyo cachedResult;

	private int lowValue;

	internal esyuyo emrseu
	{
		get
		{
			return cachedResult;
		}
		set
		{
			cachedResult = value;
		}
	}

	public int emrsev
	{
		get
		{
			return highValue;
		}
		set
		{
			highValue = value;
			cachedResult = null;
		}
	}

	public string emrsew
	{
		get
		{
			return fillText;
		}
		set
		{
			fillText = value;
			cachedResult = null;
		}
	}

	public int emrsex
	{
		get
		{
			return lowValue;
		}
		set
		{
			lowValue = value;
			cachedResult = null;
		}
	}

	public string emrsey
	{
		get
		{
			return txwkyv;
		}
		set
		{
			txwkyv = value;
			cachedResult = null;
		}
	}

	public esyvaj(string text, string fill, int first, int second, esyuyz style)
		: base(text, style, (esyvag)esyylg.vnctql(0))
	{
		fillText = fill;
		if (string.IsNullOrEmpty(fillText))
		{
			// The fill length is read from emrsey, which still returns the inherited txwkyv as the
			// base constructor left it, because text is assigned only at the end.
			fillText = new string((char)esyylg.vnctql(141), emrsey.Length);
		}
		// Orders the pair: first 10 and second 3 give low 3 and high 10.
		if (second < first)
		{
			lowValue = second;
			highValue = first;
		}
		else
		{
			highValue = second;
			lowValue = first;
		}
		emrsey = text;
	}

	protected internal abstract void ykblar(esyuyi canvas, esyuxu data, esyuyw origin);

	protected override void ykblas(string value)
	{
	}
}
