/*
 * Builds a paragraph's formatting block and its content chunks, and writes them to an output
 * stream. The constructor settles a base font and a paragraph style, adjusts each child element
 * against them, and converts each child into chunks through document.neyfcr().rsbfdz. yprnwy
 * writes the shared PhraseElement tags, then the style's opening output, the chunks and the
 * style's closing output. SectionElement reads and changes the indents through the public
 * accessors after construction.
 */
using System.IO;

namespace IronPdf.Extensions;

internal class ParagraphElement : PhraseElement
{
	/// <summary>
	/// Written after the content only when the paragraph is not in a table, and written by
	/// SectionElement before each section.
	/// </summary>
	public static readonly byte[] ParagraphMarker = fvdyfz.xkbtls(fvedlo.igfdbp(485217));

	/// <summary>
	/// Always assigned by the constructor, on either branch.
	/// </summary>
	protected fvdyjn paragraphStyle;

	public ParagraphElement(fvdylk document, fvdyhd paragraph)
		: base(document)
	{
		fvdyjl baseFont = null;
		// If the paragraph already carries an fvdyjn, the style comes from ejuxuk.neyfco().omukel
		// over its wxsqlr() value and also serves as the base font. Otherwise a new style is built
		// from the paragraph's own fields.
		if (paragraph.lgffuo is fvdyjn)
		{
			paragraphStyle = ejuxuk.neyfco().omukel(((fvdyjn)paragraph.lgffuo).wxsqlr());
			baseFont = paragraphStyle;
		}
		else
		{
			baseFont = new fvdyjl(ejuxuk, paragraph.lgffuo);
			paragraphStyle = new fvdyjn(ejuxuk, ejuxuk.neyfco().omukel(fvedlo.igfdbp(485272)));
			// Each float measure is multiplied by fvedlp.igfdbv(93) and truncated toward zero by
			// the int cast.
			paragraphStyle.wxsqmb((int)(paragraph.oobejr * fvedlp.igfdbv(93)));
			paragraphStyle.wxsqlt(paragraph.oobejk);
			paragraphStyle.wxsqmc((int)(paragraph.oobejs * fvedlp.igfdbv(93)));
			paragraphStyle.wxsqlw((int)(paragraph.oobejn * fvedlp.igfdbv(93)));
			paragraphStyle.wxsqlv((int)(paragraph.oobejm * fvedlp.igfdbv(93)));
			paragraphStyle.wxsqlx((int)(paragraph.oobejo * fvedlp.igfdbv(93)));
			// oobejv is applied only when rsoajs() is true, so the style otherwise keeps the value
			// omukel gave it.
			if (paragraph.rsoajs())
			{
				paragraphStyle.wxsqma((int)(paragraph.oobejv * fvedlp.igfdbv(93)));
			}
			paragraphStyle.wxsqly(paragraph.oobejp);
		}
		for (int i = fvedlp.igfdbs(0); i < paragraph.Count; i += fvedlp.igfdbs(1))
		{
			fvdygj element = (fvdygj)paragraph[i];
			// fvdyfw children have uyhlwk merged with the base font, and fvdykz children receive
			// the style's wxsqlh() value, before they are mapped.
			if (element is fvdyfw)
			{
				((fvdyfw)element).uyhlwk = baseFont.neobtv(((fvdyfw)element).uyhlwk);
			}
			else if (element is fvdykz)
			{
				((fvdykz)element).desnyf(paragraphStyle.wxsqlh());
			}
			// If rsbfdz throws fvdyfy, that child adds no chunks and the loop goes on with the
			// next one.
			try
			{
				fvdyip[] mapped = document.neyfcr().rsbfdz(element);
				for (int j = fvedlp.igfdbs(0); j < mapped.Length; j += fvedlp.igfdbs(1))
				{
					chunks.Add(mapped[j]);
				}
			}
			catch (fvdyfy)
			{
			}
		}
	}

	public int GetIndentLeft()
	{
		return paragraphStyle.wxsqlk();
	}

	public int GetIndentRight()
	{
		return paragraphStyle.wxsqll();
	}

	public void SetIndentLeft(int indentLeft)
	{
		paragraphStyle.wxsqlw(indentLeft);
	}

	public void SetIndentRight(int indentRight)
	{
		paragraphStyle.wxsqlx(indentRight);
	}

	public void SetKeepTogetherWithNext(bool keepTogetherWithNext)
	{
		paragraphStyle.wxsqlz(keepTogetherWithNext);
	}

	/// <summary>
	/// Chunks are written between wxsqmh and wxsqmi, so they fall inside the style's opening and
	/// closing output. The final neyfcu call runs after the marker.
	/// </summary>
	public override void yprnwy(Stream output)
	{
		output.Write(PhraseElement.ParagraphDefaultsTag, fvedlp.igfdbs(0), PhraseElement.ParagraphDefaultsTag.Length);
		output.Write(PhraseElement.PlainTag, fvedlp.igfdbs(0), PhraseElement.PlainTag.Length);
		if (ejuxum)
		{
			output.Write(PhraseElement.InTableTag, fvedlp.igfdbs(0), PhraseElement.InTableTag.Length);
		}
		if (paragraphStyle != null)
		{
			paragraphStyle.wxsqmh(output);
		}
		output.Write(PhraseElement.PlainTag, fvedlp.igfdbs(0), PhraseElement.PlainTag.Length);
		for (int i = fvedlp.igfdbs(0); i < chunks.Count; i += fvedlp.igfdbs(1))
		{
			((fvdyip)chunks[i]).yprnwy(output);
		}
		if (paragraphStyle != null)
		{
			paragraphStyle.wxsqmi(output);
		}
		if (!ejuxum)
		{
			output.Write(ParagraphMarker, fvedlp.igfdbs(0), ParagraphMarker.Length);
		}
		ejuxuk.neyfcu(output);
	}
}
