/*
 * Holds the document's section tables (info, images, fonts, named items, resources, annotations,
 * outlines, pages and a closing section) together with two state objects at levels 1 and 2. All of
 * these are built against the inherited tswxfq in rknksu(), which must run before any other member
 * because the fields stay null until then. The rknksu overloads route items to their tables, and
 * the font and image overloads return the index their table gives back. ytfqff writes the sections
 * in a fixed order, then the change markers, the two states and the page data.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class wwbkck : wwbjzr
	{
		private wwbkci infoSection;

		private wwbkaj fontTable;

		private wwbkal imageTable;

		private wwbjxg secondaryState;

		private wwbkcm closingSection;

		private wwbjxg primaryState;

		private wwbkco annotations;

		private wwbkbu resources;

		private wwbkcp pages;

		private wwbkcr outlines;

		private wwbkan namedItems;

		protected internal wwbkck(wwbkcj owner)
			: base(owner)
		{
		}

		/// <summary>
		/// Always returns a new level-tagged wwbkbx, so rknksu(Stream) never modifies the stored
		/// state objects. The runtime type check picks the matching constructor overload, and null
		/// produces a fresh default state.
		/// </summary>
		private wwbkbx CreateState(wwbjxg source, int level)
		{
            if (source == null)
            {
                return new wwbkbx(tswxfq, level);
            }
            if (source is wwbkbx state)
            {
                return new wwbkbx(tswxfq, state, level);
            }
            if (source is wwbkbw other)
            {
                return new wwbkbx(tswxfq, other, level);
            }

            return new wwbkbx(tswxfq, source, level);
        }

		protected internal void rknksu()
		{
			infoSection = new wwbkci(tswxfq);
			fontTable = new wwbkaj(tswxfq);
			imageTable = new wwbkal(tswxfq);
			resources = new wwbkbu(tswxfq);
			namedItems = new wwbkan(tswxfq);
			annotations = new wwbkco(tswxfq);
			outlines = new wwbkcr(tswxfq);
			pages = new wwbkcp(tswxfq);
			primaryState = new wwbkbx(tswxfq, wwbpct.dulxbi(1));
			secondaryState = new wwbkbx(tswxfq, wwbpct.dulxbi(2));
			closingSection = new wwbkcm(tswxfq);
		}

		public void rknksu(wwbkcn annotation)
		{
			annotations.Add(annotation);
		}

		public void rknksu(wwbkbr resource)
		{
			resources.dkchmj(resource);
		}

		public int rknksu(wwbkai font)
		{
			return fontTable.exwckh(font);
		}

		public int rknksu(wwbkak image)
		{
			return imageTable.wqxtiv(image);
		}

		public int avhg(wwbkbr resource)
		{
			return resources.avgs(resource);
		}

		public wwbkbu avhe()
		{
			return resources;
		}

		public wwbkcp avhf()
		{
			return pages;
		}

		public wwbkam rknksu(string name)
		{
			return namedItems.xfwyqw(name);
		}

		public void rknksu(wwbkam item)
		{
			namedItems.xfwyqw(item);
		}

		/// <summary>
		/// This setter replaces the level-2 state, while rknksv replaces the level-1 state. The new
		/// value is used the next time rknksu(Stream) is called.
		/// </summary>
		public void rknksu(wwbjxg state)
		{
			secondaryState = state;
		}

		public void rknksv(wwbjxg state)
		{
			primaryState = state;
		}

		public override void ytfqff(Stream output)
		{
            // Runs the state pass once into a separate wwbkcy stream before any section is
            // written. The pass repeats at the end into the real output.
            rknksu((Stream)new wwbkcy());
            infoSection.ytfqfg(output);
            imageTable.ytfqfg(output);
            fontTable.ytfqfg(output);
            namedItems.ytfqfg(output);
            resources.ytfqfg(output);
            closingSection.ytfqff(output);
            annotations.ytfqff(output);
            outlines.ytfqfg(output);
            pages.ytfqfg(output);
            rknksu(output);
		}

		/// <summary>
		/// Each marker is written at most once, when either state reports the condition. Both
		/// states are then notified, so the marker always comes before the state output. The
		/// level-2 state is written before level 1, followed by the page data.
		/// </summary>
		public void rknksu(Stream output)
		{
            wwbkbx first = CreateState(primaryState, wwbpct.dulxbi(1));
            wwbkbx second = CreateState(secondaryState, wwbpct.dulxbi(2));
            if (first.avgw() || second.avgw())
            {
                output.Write(firstChangeMarker, wwbpct.dulxbi(0), firstChangeMarker.Length);
                first.avgx();
                second.avgx();
            }
            if (first.avgu() || second.avgu())
            {
                output.Write(secondChangeMarker, wwbpct.dulxbi(0), secondChangeMarker.Length);
                first.avgv();
                second.avgv();
            }
            second.ytfqff(output);
            first.ytfqff(output);
            pages.lwkjio(output);
		}

		private static readonly byte[] secondChangeMarker = wwbjwy.avcj(wwbpcs.dulxbi(315325));

		private static readonly byte[] firstChangeMarker = wwbjwy.avcj(wwbpcs.dulxbi(315316));
	}
}
