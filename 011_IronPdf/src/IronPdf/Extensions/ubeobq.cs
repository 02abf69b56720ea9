/*
 * Gathers the character text of one element and hands it on when the element ends. yopgbs sends
 * non-empty text to the owner's ylh object through one of three setters chosen by the element
 * name. If that object is missing, it adds the text as a new ubeocy entry to the collection of the
 * parent returned by yll. yopgbt replaces the element name with each new tag's name, and yopgbx
 * clears the buffer.
 */
using System;

namespace IronPdf.Extensions
{
	internal class ubeobq : ubeobm
	{
		private string elementName = string.Empty;

		private string text = string.Empty;

		public ubeobq(): base(default(ubeobd))
		{
		}

		public ubeobq(ubeobd owner, string element): base(owner)
		{
			yopgbx();
			elementName = element;
		}

		public override bool yopgbq()
		{
			return ubepde.sqfaer(1) != 0;
		}

		public override bool yopgbr(int c)
		{
			text += ((char)c).ToString();
			return ubepde.sqfaer(1) != 0;
		}

		/// <summary>
		/// Empty text skips everything; otherwise the buffer is cleared even when no element name
		/// matched, so text for an unmatched name is dropped.
		/// </summary>
		public override bool yopgbs()
		{
			if (text.Length > ubepde.sqfaer(0))
			{
				ubenxh attributes = qorfll.ylh();
				if (attributes != null)
				{
					if (elementName.Equals(ubepdf.movqyv("", 57795)))
					{
						attributes.ndjypi(text);
					}
					if (elementName.Equals(ubepdf.movqyv("", 61244)))
					{
						attributes.ndjypm(text);
					}
					if (elementName.Equals(ubepdf.movqyv("", 59233)))
					{
						attributes.ndjypl(text);
					}
				}
				else
				{
					// If both ylh and yll return null, the text is discarded without being stored
					// anywhere.
					ubeocu parent = qorfll.yll();
					if (parent != null)
					{
						if (elementName.Equals(ubepdf.movqyv("", 57795)))
						{
							// Each matching name adds a separate entry that wraps the element name
							// and text, attached to the parent.
							ubenyl subTagData = new ubenyl(elementName, text);
							ubeocy tag = new ubeocy(parent, subTagData);
							parent.ynj().osbuap(tag);
						}
						if (elementName.Equals(ubepdf.movqyv("", 61244)))
						{
							ubenyl subTagData2 = new ubenyl(elementName, text);
							ubeocy tag2 = new ubeocy(parent, subTagData2);
							parent.ynj().osbuap(tag2);
						}
						if (elementName.Equals(ubepdf.movqyv("", 59233)))
						{
							ubenyl subTagData3 = new ubenyl(elementName, text);
							ubeocy tag3 = new ubeocy(parent, subTagData3);
							parent.ynj().osbuap(tag3);
						}
					}
				}
				yopgbx();
			}
			return ubepde.sqfaer(1) != 0;
		}

		public override bool yopgbt(ubeobx tag)
		{
			// The latest tag always replaces the name, so yopgbs routes the text by the most
			// recent tag.
			elementName = tag.tcigxp;
			return ubepde.sqfaer(1) != 0;
		}

		public override bool yopgbu()
		{
			return ubepde.sqfaer(1) != 0;
		}

		public override bool yopgbv()
		{
			return ubepde.sqfaer(1) != 0;
		}

		public void gfvbko(string elem)
		{
			elementName = elem;
		}

		public override void yopgbw(ubeobd owner)
		{
			// Unlike the other handler, this one does not test for an unchanged owner; it always
			// takes the new owner and clears the text buffer.
			qorfll = owner;
			yopgbx();
		}

		public override void yopgbx()
		{
			text = string.Empty;
		}
	}
}
