/*
 * Holds a heading, an optional caption, a numbering flag, a number and a layout mode, and its
 * Content getter assembles them into a new newzuf on each read. The settings come either from a
 * newzru configuration or from the two heading constructors, which both set xwbnjx to 3 and xwbnkd
 * to nexayw.zmn(15).
 */
namespace IronPdf.Extensions
{
    internal class newztj : newzuh
    {
        private newzug caption;
        private int layoutMode;
        private newzug heading;
        private readonly bool numbered;
        private int number;

        public newztj(newzru conf) : base(nexayw.zmn(12), nexayw.zmn(12), nexayw.zmn(12), nexayw.zmn(12))
        {
            // Each key is optional, and a missing one leaves the default (numbered false, layout
            // mode 0, xwbnjx 3). A present value that bool.Parse or int.Parse rejects throws.
            // Heading stays null here.
            string tstr;
            if (null != (tstr = conf.yie("BorderVisible")))
                this.numbered = bool.Parse(tstr);
            if (null != (tstr = conf.yie("Border")))
                this.SetLayoutMode(tstr);
            if (null != (tstr = conf.yie("BorderWidth")))
                this.xwbnjx = int.Parse(tstr);
            else
                this.xwbnjx = 3;
        }

        public newztj(newzug heading, newzug caption) : base(nexayw.zmn(12), nexayw.zmn(12), nexayw.zmn(12), nexayw.zmn(12))
        {
            this.xwbnjx = 3;
            this.xwbnkd = nexayw.zmn(15);
            this.numbered = true;
            this.heading = heading;
            this.caption = caption;
        }

        public newztj(newzug heading, bool numbered) : base(nexayw.zmn(12), nexayw.zmn(12), nexayw.zmn(12), nexayw.zmn(12))
        {
            this.xwbnjx = 3;
            this.xwbnkd = nexayw.zmn(15);
            this.numbered = numbered;
            this.heading = heading;
        }

        public bool IsNumbered()
        {
            return numbered;
        }

        public void SetLayoutMode(string mode)
        {
            // Any text that newzrx.yih matches to none of the three names gives 0; "Separate", for
            // example, gives 2.
            if (newzrx.yih(mode, "None"))
                this.layoutMode = 1;
            else if (newzrx.yih(mode, "Separate"))
                this.layoutMode = 2;
            else if (newzrx.yih(mode, "All"))
                this.layoutMode = 3;
            else
                this.layoutMode = 0;
        }

        public newzug Caption
        {
            get { return caption; }
            set { caption = value; }
        }

        public int LayoutMode
        {
            set { layoutMode = value; }
            get { return layoutMode; }
        }

        public newzug Heading
        {
            get { return heading; }
            set { heading = value; }
        }

        public int Number
        {
            set { number = value; }
        }

        public newzuf Content
        {
            get
            {
                // Heading must be set before this is read, since its edyapr and baipgq are used.
                // The number is added only when numbered is true, so an unset Number shows as "0".
                newzuf element = new newzuf(heading.edyapr);
                element.xaoidz(heading);

                if (numbered)
                    element.jvjdsx(new newzsy(number.ToString(), heading.baipgq));

                if (caption != null)
                    element.jvjdsx(caption);

                element.edyapj = layoutMode;

                return element;
            }
        }
    }
}
