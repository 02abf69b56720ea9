/*
 * Models a PDF dictionary node that is tagged as a page (parameterless constructor) or as a page
 * tree (document constructor), manages its /Contents entry and tidies its subtree. ContentElement
 * and HeaderCellElement both go through GetOrAddContent, which turns /Contents into an array if
 * needed and returns the first item of the requested type, appending a new one when none exists.
 * ysglmh tidies this node in a fixed order: it collapses a one-item /Kids array, removes empty
 * content dictionaries, and then calls ysglmh on each kid that unyodz resolves. The nested wifbjz
 * class lists key-name constants marked with pwwekf flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace IronPdf.Extensions
{
	internal sealed class pwwemq : pwwelc
	{
		
		public pwwemq()
		{
			this.ytejvy.lgcrnc("/Type", "/Page");
		}
		
		
		public pwwemq(pwweld document) : base(document)
		{
			this.ytejvy.lgcrnc("/Type", "/Pages");
		}
		
		
		/// <summary>
		/// Treats a dictionary as empty when it has no keys, or when its only key is /Contents; for
		/// example, a dictionary holding just /Contents is empty, while one holding just /Type is
		/// not.
		/// </summary>
		private bool IsEmpty(pwwelc dictionary)
		{
			switch (dictionary.ytejvy.Count)
			{
				case 0:
					return true;
				case 1:
					if (dictionary.ytejvy.ContainsKey("/Contents"))
					{
						return true;
					}
					break;
				default:
					return false;
			}
			return false;
		}
		/// <summary>
		/// The new() constraint lets Activator build a fresh T with its Document set to this node's
		/// fejfyv; reading either property therefore changes /Contents.
		/// </summary>
		private T GetOrAddContent<T>() where T : pwweml, new()
		{
			T result = default(T);
			pwwelj contents = (pwwelj)this.ytejvy["/Contents"];
			pwwekv array = contents as pwwekv;
			// A missing or single /Contents value is wrapped in a new pwwekv that keeps any
			// existing value as its first item and replaces the entry.
			if (array == null)
			{
				array = new pwwekv(this.fejfyv);
				if (contents != null)
				{
					array.nokhhs.Add(contents);
				}
				this.ytejvy.lgcrnc("/Contents", array);
			}
			int i = 0;
			// Returns the first item of type T, so duplicates added later are never reached
			// through this method.
			while (i < array.nokhhs.Count)
			{
				pwwelj item = array.nokhhs[i];
				if (item is T)
				{
					return item as T;
				}
				i++;
			}
			T created = Activator.CreateInstance<T>();
			created.Document = this.fejfyv;
			result = created;
			array.nokhhs.Add(result);
			return result;
		}
		/// <summary>
		/// Follows a pwweqr to its jmfldy target; returns null when the value is neither a
		/// reference nor a pwwelc.
		/// </summary>
		private static pwwelc ResolveDictionary(pwwelj value)
		{
			pwweqr reference = value as pwweqr;
			if (reference != null)
			{
				return reference.jmfldy as pwwelc;
			}
			return value as pwwelc;
		}
		private void RemoveEmptyContents()
		{
			pwwelj value = (pwwelj)this.ytejvy["/Contents"];
			pwwekv array = value as pwwekv;
			if (array != null)
			{
				for (int i = 0; i < array.nokhhs.Count; i++)
				{
					pwwelc dictionary = pwwemq.ResolveDictionary(array.nokhhs[i]);
					if (dictionary != null && this.IsEmpty(dictionary))
					{
						// The post-decrement keeps i on the item that slid into the removed slot;
						// for [empty, A, empty] the loop leaves [A].
						array.nokhhs.RemoveAt(i--);
					}
				}
				// A single survivor replaces the array, so [A] becomes /Contents A; items that
				// don't resolve to a pwwelc are never removed.
				if (array.nokhhs.Count == 1)
				{
					this.ytejvy["/Contents"] = array.nokhhs[0];
					return;
				}
				if (array.nokhhs.Count == 0)
				{
					this.ytejvy.Remove("/Contents");
					return;
				}
			}
			else
			{
				pwwelc dictionary2 = pwwemq.ResolveDictionary(value);
				if (dictionary2 != null && this.IsEmpty(dictionary2))
				{
					this.ytejvy.Remove("/Contents");
				}
			}
		}
		private void CollapseKids()
		{
			pwwelj value = null;
			// Only a /Kids array of exactly one item is replaced by that item; longer arrays are
			// left unchanged.
			pwwekv array = this.ytejvy["/Kids"] as pwwekv;
			if (array != null)
			{
				if (array.nokhhs.Count == 1)
				{
					value = array.nokhhs[0];
					this.ytejvy["/Kids"] = value;
				}
			}
		}
		/// <summary>
		/// Yields kids whether /Kids holds one value or an array, skipping entries that don't
		/// resolve to a pwwelc; a null dictionary yields nothing.
		/// </summary>
		internal static IEnumerable<pwwelc> unyodz(pwwelc.lywpis dictionary)
		{
			if (dictionary == null)
			{
				yield break;
			}
			pwwelu kids = dictionary.zfu("/Kids");
			pwwekv array = kids as pwwekv;
			if (array == null)
			{
				pwwelc single = pwwemq.ResolveDictionary((pwwelj)kids);
				if (single != null)
				{
					yield return single;
				}
			}
			else
			{
				foreach (pwwelj item in array)
				{
					pwwelc kid = pwwemq.ResolveDictionary(item);
					if (kid != null)
					{
						yield return kid;
					}
				}
			}
		}
		internal override void ysglmh()
		{
			this.CollapseKids();
			this.RemoveEmptyContents();
			IEnumerator<pwwelc> enumerator = pwwemq.unyodz(this.ytejvy).GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					pwwelc kid = enumerator.Current;
					// Each kid runs its own ysglmh override, so tidying spreads down every level
					// reachable through /Kids.
					kid.ysglmh();
				}
			}
			finally
			{
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}
		}
		
		
		public pwwemm ContentElement
		{
			get
			{
				return this.GetOrAddContent<pwwemm>();
			}
		}
		
		
		public pwwems HeaderCellElement
		{
			get
			{
				return this.GetOrAddContent<pwwems>();
			}
		}
		internal class wifbjz : pwweks
		{
			
			[pwwekf(pwweke.pmymqc | pwweke.pmymqe)]
			public const string tfrciz = "/A";
			
			
			[pwwekf(pwweke.pmympf | pwweke.pmympi | pwweke.pmympm | pwweke.pmymqe)]
			public const string tfrcli = "/ActualText";
			
			
			[pwwekf(pwweke.pmympf | pwweke.pmympi | pwweke.pmympm | pwweke.pmymqe)]
			public const string tfrclj = "/Alt";
			
			
			[pwwekf(pwweke.pmymqc | pwweke.pmymqe)]
			public const string tfrcja = "/C";
			
			
			[pwwekf(pwweke.pmympf | pwweke.pmympi | pwweke.pmympm | pwweke.pmymqe)]
			public const string tfrclk = "/E";
			
			
			[pwwekf(pwweke.pmympg | pwweke.pmympi | pwweke.pmympm | pwweke.pmymqe)]
			public const string tfrcjs = "/ID";
			
			
			[pwwekf(pwweke.pmymqc | pwweke.pmymqe)]
			public const string tfrcll = "/K";
			
			
			[pwwekf(pwweke.pmympf | pwweke.pmympi | pwweke.pmympm | pwweke.pmymqe)]
			public const string tfrclm = "/Lang";
			
			
			[pwwekf(pwweke.pmympf | pwweke.pmympm | pwweke.pmymqf)]
			public const string tfrcln = "/P";
			
			
			[pwwekf(pwweke.pmympf | pwweke.pmympm | pwweke.pmymqe)]
			public const string tfrclb = "/Pg";
			
			
			[pwwekf(pwweke.pmympf | pwweke.pmymqf)]
			public const string tfrclo = "/S";
			
			
			[pwwekf(pwweke.pmympf | pwweke.pmympi | pwweke.pmympm | pwweke.pmymqe)]
			public const string tfrclp = "/T";
			
			
			/// <summary>
			/// The /Type entry carries StructElem as its eetjdr value.
			/// </summary>
			[pwwekf(pwweke.pmympf | pwweke.pmymqe, eetjdr = "StructElem")]
			public const string tfrciu = "/Type";
		}
	}
}
