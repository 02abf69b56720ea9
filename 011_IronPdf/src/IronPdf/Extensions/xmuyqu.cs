/*
 * Models a structure element dictionary and tidies trees of such elements before they are written
 * out. ydkbxn first collapses a one-item array under one key to that bare item. It then drops
 * child elements that RemoveEmptyKids judges empty, and only after that walks the remaining
 * children through igwwjp, calling ydkbxn on each, so pruning runs top-down. Both properties go
 * through GetAttributeObject, which keeps typed attribute objects together in one array entry of
 * ebiudz and creates each one on first access.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class xmuyqu : xmuypg
	{
		/// <summary>
		/// Key table for this element; each constant's xmuyoj flags describe how that key is
		/// handled, and the /Type entry also names StructElem through qjunmm.
		/// </summary>
		internal class dsbryt : xmuyow
		{
			[xmuyoj(xmuyoi.vatyte | xmuyoi.vatytg)]
			public const string dbsibw = "/A";

			[xmuyoj(xmuyoi.vatysh | xmuyoi.vatysk | xmuyoi.vatyso | xmuyoi.vatytg)]
			public const string dbsief = "/ActualText";

			[xmuyoj(xmuyoi.vatysh | xmuyoi.vatysk | xmuyoi.vatyso | xmuyoi.vatytg)]
			public const string dbsieg = "/Alt";

			[xmuyoj(xmuyoi.vatyte | xmuyoi.vatytg)]
			public const string dbsibx = "/C";

			[xmuyoj(xmuyoi.vatysh | xmuyoi.vatysk | xmuyoi.vatyso | xmuyoi.vatytg)]
			public const string dbsieh = "/E";

			[xmuyoj(xmuyoi.vatysi | xmuyoi.vatysk | xmuyoi.vatyso | xmuyoi.vatytg)]
			public const string dbsicp = "/ID";

			[xmuyoj(xmuyoi.vatyte | xmuyoi.vatytg)]
			public const string dbsiei = "/K";

			[xmuyoj(xmuyoi.vatysh | xmuyoi.vatysk | xmuyoi.vatyso | xmuyoi.vatytg)]
			public const string dbsiej = "/Lang";

			[xmuyoj(xmuyoi.vatysh | xmuyoi.vatyso | xmuyoi.vatyth)]
			public const string dbsiek = "/P";

			[xmuyoj(xmuyoi.vatysh | xmuyoi.vatyso | xmuyoi.vatytg)]
			public const string dbsidy = "/Pg";

			[xmuyoj(xmuyoi.vatysh | xmuyoi.vatyth)]
			public const string dbsiel = "/S";

			[xmuyoj(xmuyoi.vatysh | xmuyoi.vatysk | xmuyoi.vatyso | xmuyoi.vatytg)]
			public const string dbsiem = "/T";

			[xmuyoj(xmuyoi.vatysh | xmuyoi.vatytg, qjunmm = "StructElem")]
			public const string dbsibr = "/Type";
		}

		public xmuyqq liudru
		{
			get
			{
				return GetAttributeObject<xmuyqq>();
			}
		}

		public xmuyqw liudrv
		{
			get
			{
				return GetAttributeObject<xmuyqw>();
			}
		}

		public xmuyqu()
		{
			ebiudz.wkaizz(xmuzql.dmgoay("", 60108), xmuzql.dmgoay("", 57829));
		}

		public xmuyqu(xmuyph source)
			: base(source)
		{
			ebiudz.wkaizz(xmuzql.dmgoay("", 62839), xmuzql.dmgoay("", 61675));
		}

		/// <summary>
		/// Judges emptiness from the element's own dictionary only: it has no entries at all, or
		/// its entry count equals dmgoao(1) and the one checked key is among them; nested content
		/// is not inspected.
		/// </summary>
		private bool IsEmptyElement(xmuypg element)
		{
			if (element.ebiudz.Count == 0)
			{
				return xmuzqi.dmgoao(1) != 0;
			}
			if (element.ebiudz.Count == xmuzqi.dmgoao(1) && element.ebiudz.ContainsKey(xmuzql.dmgoay("", 59805)))
			{
				return xmuzqi.dmgoao(1) != 0;
			}
			return xmuzqi.dmgoao(0) != 0;
		}

		/// <summary>
		/// If the key holds a non-array value, that value becomes the first item of a new array,
		/// which is stored back. The first item of type T is returned; otherwise a new T tied to
		/// qhbuut is appended. Repeated calls therefore return the same instance.
		/// </summary>
		private T GetAttributeObject<T>() where T : xmuyqp, new()
		{
			xmuypn value = ebiudz[xmuzql.dmgoay("", 60867)];
			xmuyoz array = value as xmuyoz;
			if (array == null)
			{
				array = new xmuyoz(qhbuut);
				if (value != null)
				{
					array.cbccnl.Add(value);
				}
				ebiudz.wkajaa(xmuzql.dmgoay("", 60867), array);
			}
			for (int i = xmuzqi.dmgoao(0); i < array.cbccnl.Count; i += xmuzqi.dmgoao(1))
			{
				xmuypn item = array.cbccnl[i];
				if (item is T)
				{
					return item as T;
				}
			}
			T attributes = new T();
			attributes.rsybwu = qhbuut;
			array.cbccnl.Add(attributes);
			return attributes;
		}

		/// <summary>
		/// Follows an xmuyuv reference to its target; any other item must itself be an xmuypg, and
		/// anything else gives null.
		/// </summary>
		private static xmuypg ResolveElement(xmuypn item)
		{
			xmuyuv reference = item as xmuyuv;
			return (reference != null) ? (reference.utvtrd as xmuypg) : (item as xmuypg);
		}

		private void RemoveEmptyKids()
		{
			xmuypn value = ebiudz[xmuzql.dmgoay("", 59692)];
			if (value is xmuyoz)
			{
				xmuyoz array = (xmuyoz)value;
				// Decrementing i after RemoveAt stops the loop from skipping the item that slides
				// into the freed slot; items that resolve to null stay in place.
				for (int i = xmuzqi.dmgoao(0); i < array.cbccnl.Count; i += xmuzqi.dmgoao(1))
				{
					xmuypg element = ResolveElement(array.cbccnl[i]);
					if (element != null && IsEmptyElement(element))
					{
						array.cbccnl.RemoveAt(i--);
					}
				}
				// After pruning, an array whose count equals dmgoao(1) is replaced by its first
				// item, and an empty array removes the key.
				if (array.cbccnl.Count == xmuzqi.dmgoao(1))
				{
					ebiudz[xmuzql.dmgoay("", 59692)] = array.cbccnl[xmuzqi.dmgoao(0)];
				}
				else if (array.cbccnl.Count == 0)
				{
					ebiudz.Remove(xmuzql.dmgoay("", 59692));
				}
			}
			else
			{
				xmuypg single = ResolveElement(value);
				if (single != null && IsEmptyElement(single))
				{
					ebiudz.Remove(xmuzql.dmgoay("", 59692));
				}
			}
		}

		private void UnwrapSingleEntry()
		{
			xmuyoz array = ebiudz[xmuzql.dmgoay("", 61568)] as xmuyoz;
			if (array == null)
			{
				return;
			}
			if (array.cbccnl.Count == xmuzqi.dmgoao(1))
			{
				xmuypn value = array.cbccnl[xmuzqi.dmgoao(0)];
				ebiudz[xmuzql.dmgoay("", 61568)] = value;
			}
		}

		/// <summary>
		/// Lazily yields the children under one key, whether they are stored as an array or as a
		/// single value. It resolves references and skips entries that are not elements; a null
		/// dictionary yields nothing.
		/// </summary>
		internal static IEnumerable<xmuypg> igwwjp(xmuypg.tlqxby dictionary)
		{
			if (dictionary == null)
			{
				yield break;
			}
			xmuypy kids = dictionary.wkaizl(xmuzql.dmgoay("", 57889));
			xmuyoz array = kids as xmuyoz;
			if (array != null)
			{
				foreach (xmuypn item in array)
				{
					xmuypg element = ResolveElement(item);
					if (element != null)
					{
						yield return element;
					}
				}
			}
			else
			{
				xmuypg element = ResolveElement(kids);
				if (element != null)
				{
					yield return element;
				}
			}
		}

		internal override void ydkbxn()
		{
			// Pruning runs before the walk, so removed children are never visited.
			UnwrapSingleEntry();
			RemoveEmptyKids();
			foreach (xmuypg item in igwwjp(ebiudz))
			{
				item.ydkbxn();
			}
		}
	}
}
