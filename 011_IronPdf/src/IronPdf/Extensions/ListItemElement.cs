/*
 * Builds a list item from a source entry. It converts a marker shape from source.bsnfrr,
 * optionally adds a text element gathered from that marker's text entries, then converts the
 * source's members. It then shifts the marker and shape children by the item's offsets. Output is
 * ShapeElement.SeparatorBytes, then the marker, then the children.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
	internal class ListItemElement : dqutgm
	{
		protected ArrayList children;

		/// <summary>
		/// First element converted from source.bsnfrr. It is kept out of children, so Offset moves
		/// it without the indent and ysifim writes it before them.
		/// </summary>
		protected ShapeElement marker;

		public ListItemElement(dqutje context, dqutfd source)
			: base(context)
		{
			dqutgj[] array = default(dqutgj[]);
			int num = default(int);
			children = new ArrayList();
			// A dqutds thrown anywhere here ends construction: children added so far are kept and
			// Offset is never called.
			try
			{
				if (source.bsnfrr != null)
				{
					marker = (ShapeElement)context.ilsfcu().vlsdvr(source.bsnfrr)[dquyjj.rdaihh(0)];
				}
				if (ambcag.ilsfcq())
				{
					StringBuilder stringBuilder = new StringBuilder();
					foreach (dquted item in source.bsnfrr)
					{
						// Only entries whose xsfxpk equals dquyjj.rdaihh(14) add text. A result
						// that is blank after Trim adds no text element.
						if (item.xsfxpk == dquyjj.rdaihh(14))
						{
							stringBuilder.Append(((dqutdq)item).qfvvxv);
						}
					}
					if (stringBuilder.ToString().Trim().Length > dquyjj.rdaihh(0))
					{
						dqutjb textElement = new dqutjb(stringBuilder.ToString());
						textElement.ysifil(ambcag);
						children.Add(textElement);
					}
				}
				foreach (dquted item2 in source)
				{
					array = context.ilsfcu().vlsdvr(item2);
					for (num = dquyjj.rdaihh(0); num < array.Length; num += dquyjj.rdaihh(1))
					{
						// Null conversion results are skipped, so children holds only real
						// elements.
						if (array[num] != null)
						{
							children.Add(array[num]);
						}
					}
				}
				Offset(source.bsnfrm, source.bsnfrn, source.bsnfrl);
			}
			catch (dqutds)
			{
			}
		}

		/// <summary>
		/// Moves the marker by dx and dy, shape children by dx + indent and dy, and nested items
		/// recursively with dx widened by this indent. Other child types are not moved. Each shift
		/// is scaled by dquyjj.rdaihk(93) and truncated, so dx 10 with indent 5 moves a shape child
		/// by 15 times that factor.
		/// </summary>
		private void Offset(float dx, float dy, float indent)
		{
			if (marker != null)
			{
				marker.SetX((int)(marker.GetX() + dx * dquyjj.rdaihk(93)));
				marker.SetY((int)(marker.GetY() + dy * dquyjj.rdaihk(93)));
			}
			for (int i = dquyjj.rdaihh(0); i < children.Count; i += dquyjj.rdaihh(1))
			{
				dqutgj child = (dqutgj)children[i];
				if (child is ListItemElement)
				{
					((ListItemElement)child).Offset(dx + indent, dy, dquyjj.rdaihj(1));
				}
				else if (child is ShapeElement)
				{
					((ShapeElement)child).SetX((int)(((ShapeElement)child).GetX() + (dx + indent) * dquyjj.rdaihk(93)));
					((ShapeElement)child).SetY((int)(((ShapeElement)child).GetY() + dy * dquyjj.rdaihk(93)));
				}
			}
		}

		public override void ysifij(bool chsi)
		{
			base.ysifij(chsi);
			for (int i = dquyjj.rdaihh(0); i < children.Count; i += dquyjj.rdaihh(1))
			{
				((dqutgj)children[i]).ysifij(chsi);
			}
		}

		public override void ysifik(bool chst)
		{
			base.ysifik(chst);
			for (int i = dquyjj.rdaihh(0); i < children.Count; i += dquyjj.rdaihh(1))
			{
				((dqutgj)children[i]).ysifik(chst);
			}
		}

		public override void ysifim(Stream stream)
		{
			stream.Write(ShapeElement.SeparatorBytes, dquyjj.rdaihh(0), ShapeElement.SeparatorBytes.Length);
			if (marker != null)
			{
				marker.ysifim(stream);
			}
			foreach (dqutgj child in children)
			{
				child.ysifim(stream);
			}
		}
	}
}
