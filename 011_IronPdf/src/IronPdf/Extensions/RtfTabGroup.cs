/*
 * Keeps an ordered collection of RtfTab stops and writes them one after another, each through its
 * own yjsjwx in insertion order. The list constructor copies only RtfTab entries, while Add
 * appends whatever tab it is given.
 */
using System;
using System.Collections;
using System.IO;
using IronPdf;

namespace IronPdf.Extensions
{
	internal class RtfTabGroup : pwwdvn
	{
		public RtfTabGroup()
		{
			this.tabs = new ArrayList();
		}

		public RtfTabGroup(ArrayList tabs)
		{
			this.tabs = new ArrayList();
			for (int i = pwweyq.fcnweh(0); i < tabs.Count; i += pwweyq.fcnweh(1))
			{
				// Entries that are not RtfTab, including nulls, are dropped, so the cast in yjsjwx
				// holds for groups built from a list.
				RtfTab tab = tabs[i] as RtfTab;
				if (tab != null)
				{
					this.tabs.Add(tabs[i]);
				}
			}
		}

		public void Add(RtfTab tab)
		{
			this.tabs.Add(tab);
		}

		public override void yjsjwx(Stream output)
		{
			IEnumerator enumerator = this.tabs.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					((RtfTab)enumerator.Current).yjsjwx(output);
				}
			}
			finally
			{
				IDisposable disposable;
				if ((disposable = (enumerator as IDisposable)) != null)
				{
					disposable.Dispose();
				}
			}
		}

		private readonly ArrayList tabs;
	}
}
