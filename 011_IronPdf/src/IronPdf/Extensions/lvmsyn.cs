/*
 * Wraps a text chunk (lvmsvm) as an lvmsyi element. The constructor reads selected entries from
 * the chunk's ngdyvq map and builds an lvmszb from its tpgrae, and ytbnwl later rebinds both the
 * base and that lvmszb to a document. The flag field is exposed through the paired vgvrjl getter
 * and setter.
 */
namespace IronPdf.Extensions
{
	internal class lvmsyn : lvmsyi
	{
		private static readonly byte[] controlWord1 = lvmsvp.bkwyji(lvmxri.dykfqh(222211));

		private static readonly byte[] controlWord2 = lvmsvp.bkwyji(lvmxri.dykfqh(222238));

		private static readonly byte[] controlWord3 = lvmsvp.bkwyji(lvmxri.dykfqh(222231));

		private static readonly byte[] controlWord4 = lvmsvp.bkwyji(lvmxri.dykfqh(222443));

		private readonly lvmszb font;

		private readonly string content;

		private bool flag;

		private readonly float floatAttribute;

		private readonly lvmsyz attachedElement;

		public lvmsyn(lvmtba document, lvmsvm chunk)
			: base(document)
		{
			if (chunk != null)
			{
				// Both the map and the entry are checked first, because casting a missing entry to
				// float would throw.
				if (chunk.ngdyvq != null && chunk.ngdyvq[(object)lvmxri.dykfqh(222267)] != null)
				{
					floatAttribute = (float)chunk.ngdyvq[(object)lvmxri.dykfqh(222267)];
				}
				if (chunk.ngdyvq != null && chunk.ngdyvq[(object)lvmxri.dykfqh(222222)] != null)
				{
					// The entry is cast to an object array, and only its first element is used to
					// build the attached lvmsyz.
					attachedElement = new lvmsyz(gkdnwf, (lvmsvi)((object[])chunk.ngdyvq[(object)lvmxri.dykfqh(222222)])[lvmxrj.dykfqh(0)]);
				}
				font = new lvmszb(document, chunk.tpgrae);
				content = chunk.ngdyvq;
			}
		}

		public override void ytbnwl(lvmtba document)
		{
			base.ytbnwl(document);
			// gkdnwf is read after the base call, so font is bound to whatever the base call left
			// there.
			font.ytbnwl(gkdnwf);
		}

		public void vgvrjl(bool value)
		{
			flag = value;
		}

		public bool vgvrjl()
		{
			return flag;
		}
	}
}
