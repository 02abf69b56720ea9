/*
 * Turns a section into an optional title paragraph followed by its mapped child items, and writes
 * them after a paragraph marker. When ejuxuk.neyfcn() is true, the title's text also becomes an
 * fvdylh entry placed first in items. After mapping, indentation is added to the title and to the
 * paragraph items, and it is carried down into nested sections.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;

namespace IronPdf.Extensions;

internal class SectionElement : fvdyis
{
	/// <summary>
	/// Order here is output order. An fvdylh entry, if one is made, comes before the section's
	/// content.
	/// </summary>
	protected ArrayList items;

	protected ParagraphElement title;

	public SectionElement(fvdylk document, fvdyhj section)
		: base(document)
	{
		items = new ArrayList();
		try
		{
			if (section.ahaehr != null)
			{
				// Only the first chunk that rsbfdz returns for the title is kept, and it must be a
				// ParagraphElement.
				title = (ParagraphElement)document.neyfcr().rsbfdz(section.ahaehr)[fvedlp.igfdbs(0)];
			}
			if (ejuxuk.neyfcn() && section.ahaehr != null)
			{
				StringBuilder stringBuilder = new StringBuilder();
				foreach (fvdygj titleElement in section.ahaehr)
				{
					// Only title elements whose wufxgl equals fvedlp.igfdbs(14) add their spuhfc
					// text.
					if (titleElement.wufxgl == fvedlp.igfdbs(14))
					{
						stringBuilder.Append(((fvdyfw)titleElement).spuhfc);
					}
				}
				// Example: if the gathered text is only spaces, Trim leaves length 0 and no entry
				// is added.
				if (stringBuilder.ToString().Trim().Length > fvedlp.igfdbs(0))
				{
					fvdylh tocEntry = new fvdylh(stringBuilder.ToString());
					tocEntry.yprnwx(ejuxuk);
					items.Add(tocEntry);
				}
			}
			IEnumerator enumerator2 = section.GetEnumerator();
			try
			{
				while (enumerator2.MoveNext())
				{
					fvdygj element = (fvdygj)enumerator2.Current;
					fvdyip[] mapped = document.neyfcr().rsbfdz(element);
					for (int i = fvedlp.igfdbs(0); i < mapped.Length; i += fvedlp.igfdbs(1))
					{
						// Null results from rsbfdz are dropped rather than stored.
						if (mapped[i] != null)
						{
							items.Add(mapped[i]);
						}
					}
				}
			}
			finally
			{
				if (enumerator2 is IDisposable)
				{
					(enumerator2 as IDisposable).Dispose();
				}
			}
			// Runs only after every item is mapped. If fvdyfy is thrown earlier, the catch keeps
			// the items gathered so far and no indentation is applied.
			UpdateIndentation(section.ahaehm, section.ahaehn, section.ahaehl);
		}
		catch (fvdyfy)
		{
		}
	}

	/// <summary>
	/// The title moves by indentLeft alone, while paragraphs move by indentLeft plus indentContent.
	/// Example: with indentLeft 10 and indentContent 5, the title's left indent grows by 10 times
	/// fvedlp.igfdbv(93), and each paragraph's grows by 15 times that factor. Results are truncated
	/// to int.
	/// </summary>
	private void UpdateIndentation(float indentLeft, float indentRight, float indentContent)
	{
		if (title != null)
		{
			title.SetIndentLeft((int)(title.GetIndentLeft() + indentLeft * fvedlp.igfdbv(93)));
			title.SetIndentRight((int)(title.GetIndentRight() + indentRight * fvedlp.igfdbv(93)));
		}
		for (int i = fvedlp.igfdbs(0); i < items.Count; i += fvedlp.igfdbs(1))
		{
			fvdyip item = (fvdyip)items[i];
			// A nested section takes the combined left offset as its own indentLeft, and its
			// content offset is replaced with fvedlp.igfdbu(1).
			if (item is SectionElement)
			{
				((SectionElement)item).UpdateIndentation(indentLeft + indentContent, indentRight, fvedlp.igfdbu(1));
				continue;
			}
			// Items that are neither sections nor paragraphs keep their indentation.
			if (item is ParagraphElement)
			{
				((ParagraphElement)item).SetIndentLeft((int)(((ParagraphElement)item).GetIndentLeft() + (indentLeft + indentContent) * fvedlp.igfdbv(93)));
				((ParagraphElement)item).SetIndentRight((int)(((ParagraphElement)item).GetIndentRight() + indentRight * fvedlp.igfdbv(93)));
			}
		}
	}

	public override void ypgkdc(bool value)
	{
		base.ypgkdc(value);
		for (int i = fvedlp.igfdbs(0); i < items.Count; i += fvedlp.igfdbs(1))
		{
			((fvdyip)items[i]).ypgkdc(value);
		}
	}

	public override void ypgkdd(bool value)
	{
		base.ypgkdd(value);
		for (int i = fvedlp.igfdbs(0); i < items.Count; i += fvedlp.igfdbs(1))
		{
			((fvdyip)items[i]).ypgkdd(value);
		}
	}

	/// <summary>
	/// The marker comes first, before the title and the items.
	/// </summary>
	public override void yprnwy(Stream output)
	{
		output.Write(ParagraphElement.ParagraphMarker, fvedlp.igfdbs(0), ParagraphElement.ParagraphMarker.Length);
		if (title != null)
		{
			title.yprnwy(output);
		}
		foreach (fvdyip item in items)
		{
			item.yprnwy(output);
		}
	}
}
