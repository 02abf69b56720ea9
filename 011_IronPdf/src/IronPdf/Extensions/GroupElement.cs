/*
 * Turns a source element's members into child elements and writes them out as a group. The
 * constructor resolves text entries through a form object, converts each member with
 * context.ilsfcu().vlsdvr and collects the results in order. The overrides pass their setting to
 * every child after the base call. ysifim writes a header, optional flag and offset bytes, then
 * each child.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal class GroupElement : dqutgm
	{
		public static readonly byte[] FlagBytes = dqutdt.lcnfjw(dquyji.rdaihe(489647));
		public static readonly byte[] OffsetPrefixBytes = dqutdt.lcnfjw(dquyji.rdaihe(489688));
		public static readonly byte[] GroupStartBytes = dqutdt.lcnfjw(dquyji.rdaihe(489638));
		public static readonly byte[] BreakBytes = dqutdt.lcnfjw(dquyji.rdaihe(489692));
		/// <summary>
		/// Set only by the two-argument constructor, from source.htijsf scaled by dquyjj.rdaihk(93)
		/// and truncated by the int cast, so a scaled 7.9 becomes 7.
		/// </summary>
		private readonly int offset;
		protected ArrayList children = new ArrayList();

		protected internal GroupElement(dqutje context)
			: base(context)
		{
		}

		public GroupElement(dqutje context, dqutey source)
			: base(context)
		{
			// A null source leaves no children and the default offset, so ysifim writes only the
			// header and, if ambcai is set, the flag.
			if (source == null)
			{
				return;
			}
			if (source.yvvont())
			{
				offset = (int)(source.htijsf * dquyjj.rdaihk(93));
			}
			else
			{
				offset = dquyjj.rdaihh(0);
			}
			dquthf formXObject = new dquthf(null, source.digysx);
			for (int i = dquyjj.rdaihh(0); i < source.Count; i += dquyjj.rdaihh(1))
			{
				dquted element = (dquted)source[i];
				// qfvvxw is rewritten before conversion so the converted children carry the
				// resolved value.
				if (element is dqutdq)
				{
					((dqutdq)element).qfvvxw = formXObject.shhlvo(((dqutdq)element).qfvvxw);
				}
				// A dqutds from one member drops only that member; the loop goes on with the next.
				try
				{
					dqutgj[] array = context.ilsfcu().vlsdvr(element);
					for (int j = dquyjj.rdaihh(0); j < array.Length; j += dquyjj.rdaihh(1))
					{
						children.Add(array[j]);
					}
				}
				catch (dqutds)
				{
				}
			}
		}

		public override void ysifij(bool chsh)
		{
			base.ysifij(chsh);
			for (int i = dquyjj.rdaihh(0); i < children.Count; i += dquyjj.rdaihh(1))
			{
				((dqutgj)children[i]).ysifij(chsh);
			}
		}

		public override void ysifik(bool chss)
		{
			base.ysifik(chss);
			for (int i = dquyjj.rdaihh(0); i < children.Count; i += dquyjj.rdaihh(1))
			{
				((dqutgj)children[i]).ysifik(chss);
			}
		}

		public override void ysifil(dqutje chte)
		{
			base.ysifil(chte);
			for (int i = dquyjj.rdaihh(0); i < children.Count; i += dquyjj.rdaihh(1))
			{
				((dqutgj)children[i]).ysifil(ambcag);
			}
		}

		public override void ysifim(Stream stream)
		{
			stream.Write(GroupStartBytes, dquyjj.rdaihh(0), GroupStartBytes.Length);
			stream.Write(BreakBytes, dquyjj.rdaihh(0), BreakBytes.Length);
			if (ambcai)
			{
				stream.Write(FlagBytes, dquyjj.rdaihh(0), FlagBytes.Length);
			}
			// The offset prefix and xgvapl(offset) appear only when offset exceeds
			// dquyjj.rdaihh(0).
			if (offset > dquyjj.rdaihh(0))
			{
				stream.Write(OffsetPrefixBytes, dquyjj.rdaihh(0), OffsetPrefixBytes.Length);
				byte[] array = xgvapl(offset);
				stream.Write(array, dquyjj.rdaihh(0), array.Length);
			}
			foreach (dqutgj child in children)
			{
				child.ysifim(stream);
			}
		}
	}
}
