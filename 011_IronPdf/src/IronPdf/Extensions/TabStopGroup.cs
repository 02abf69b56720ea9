/*
 * Collects TabStop objects in order and writes them one after another. An empty group writes
 * nothing.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions;

internal sealed class TabStopGroup : fvdyir
{
	private readonly ArrayList tabs;

	public TabStopGroup()
	{
		tabs = new ArrayList();
	}

	/// <summary>
	/// Entries that are not TabStop, including nulls, are skipped.
	/// </summary>
	public TabStopGroup(ArrayList tabList)
	{
		tabs = new ArrayList();
		for (int i = fvedlp.igfdbs(0); i < tabList.Count; i += fvedlp.igfdbs(1))
		{
			TabStop tab = tabList[i] as TabStop;
			if (tab != null)
			{
				tabs.Add(tabList[i]);
			}
		}
	}

	/// <summary>
	/// Unlike the list constructor, Add stores its argument without checking it.
	/// </summary>
	public void Add(TabStop tab)
	{
		tabs.Add(tab);
	}

	public override void yprnwy(Stream output)
	{
		IEnumerator enumerator = tabs.GetEnumerator();
		try
		{
			while (enumerator.MoveNext())
			{
				((TabStop)enumerator.Current).yprnwy(output);
			}
		}
		finally
		{
			if (enumerator is IDisposable)
			{
				(enumerator as IDisposable).Dispose();
			}
		}
	}
}
