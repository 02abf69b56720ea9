/*
 * Holds a sequence of content chunks that are mapped from a phrase's child elements, plus an
 * optional line leading. The class writes shared control tags in front of the chunks. It passes
 * state changes and the document on to every chunk. ParagraphElement derives from it and uses the
 * static tags and the chunks list.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions;

internal class PhraseElement : fvdyis
{
	public static readonly byte[] InTableTag;

	public static readonly byte[] LineSpacingTag;

	public static readonly byte[] ParagraphDefaultsTag;

	public static readonly byte[] PlainTag;

	private readonly int lineLeading;

	/// <summary>
	/// Filled by the constructors. Every entry is cast to fvdyip when it is used.
	/// </summary>
	protected ArrayList chunks = new ArrayList();

	/// <summary>
	/// The four tags are created once per type and reused by every instance and by subclasses.
	/// </summary>
	static PhraseElement()
	{
		InTableTag = fvdyfz.xkbtls(fvedlo.igfdbp(485220));
		LineSpacingTag = fvdyfz.xkbtls(fvedlo.igfdbp(485229));
		PlainTag = fvdyfz.xkbtls(fvedlo.igfdbp(485233));
		ParagraphDefaultsTag = fvdyfz.xkbtls(fvedlo.igfdbp(485242));
	}

	/// <summary>
	/// Leaves chunks empty and lineLeading at 0, so that subclasses fill chunks themselves.
	/// </summary>
	protected internal PhraseElement(fvdylk document)
		: base(document)
	{
	}

	public PhraseElement(fvdylk document, fvdyhe phrase)
		: base(document)
	{
		// A null phrase leaves the element empty, and yprnwy then writes only the leading tags.
		if (phrase == null)
		{
			return;
		}
		// Example: if rsoajs() is false, lineLeading is 0 and yprnwy skips the line-spacing tag.
		if (phrase.rsoajs())
		{
			lineLeading = (int)(phrase.oobejv * fvedlp.igfdbv(93));
		}
		else
		{
			lineLeading = fvedlp.igfdbs(0);
		}
		// The base font is built with a null first argument, unlike ParagraphElement, which passes
		// ejuxuk.
		fvdyjl baseFont = new fvdyjl(null, phrase.lgffuo);
		for (int i = fvedlp.igfdbs(0); i < phrase.Count; i += fvedlp.igfdbs(1))
		{
			fvdygj element = (fvdygj)phrase[i];
			if (element is fvdyfw)
			{
				((fvdyfw)element).uyhlwk = baseFont.neobtv(((fvdyfw)element).uyhlwk);
			}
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

	/// <summary>
	/// The base call runs first, then every chunk gets the same value.
	/// </summary>
	public override void ypgkdc(bool value)
	{
		base.ypgkdc(value);
		for (int i = fvedlp.igfdbs(0); i < chunks.Count; i += fvedlp.igfdbs(1))
		{
			((fvdyip)chunks[i]).ypgkdc(value);
		}
	}

	public override void ypgkdd(bool value)
	{
		base.ypgkdd(value);
		for (int i = fvedlp.igfdbs(0); i < chunks.Count; i += fvedlp.igfdbs(1))
		{
			((fvdyip)chunks[i]).ypgkdd(value);
		}
	}

	/// <summary>
	/// Each chunk is given ejuxuk after the base call, not the method's parameter.
	/// </summary>
	public override void yprnwx(fvdylk document)
	{
		base.yprnwx(document);
		for (int i = fvedlp.igfdbs(0); i < chunks.Count; i += fvedlp.igfdbs(1))
		{
			((fvdyip)chunks[i]).yprnwx(ejuxuk);
		}
	}

	/// <summary>
	/// Unlike ParagraphElement, nothing is written after the chunks, so no paragraph marker ends a
	/// phrase.
	/// </summary>
	public override void yprnwy(Stream output)
	{
		output.Write(ParagraphDefaultsTag, fvedlp.igfdbs(0), ParagraphDefaultsTag.Length);
		output.Write(PlainTag, fvedlp.igfdbs(0), PlainTag.Length);
		if (ejuxum)
		{
			output.Write(InTableTag, fvedlp.igfdbs(0), InTableTag.Length);
		}
		if (lineLeading > fvedlp.igfdbs(0))
		{
			output.Write(LineSpacingTag, fvedlp.igfdbs(0), LineSpacingTag.Length);
			byte[] array = mvwhek(lineLeading);
			output.Write(array, fvedlp.igfdbs(0), array.Length);
		}
		foreach (fvdyip chunk in chunks)
		{
			chunk.yprnwy(output);
		}
	}
}
