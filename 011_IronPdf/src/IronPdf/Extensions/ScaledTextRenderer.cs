namespace IronPdf.Extensions
{
    /// <summary>
    /// Measures and draws items using a widening factor that the overridden property restricts to a
    /// fixed range.
    /// </summary>
    internal abstract class ScaledTextRenderer : ofotyh
    {
        private double _widening = ofoxdg.ayct(193);

        internal abstract void Draw(ofotyi item);

        public ScaledTextRenderer(string text, ofotxn font, int mode) : base(text, font, mode)
        {
        }

        /// <summary>
        /// Returns the advance of the item, multiplied by the widening factor when requested.
        /// </summary>
        internal double GetAdvance(ofotyi item, bool widen)
        {
            // With widening, an advance of 10 and a factor of 1.5 gives 15; without it the raw
            // advance is used.
            if (widen)
                return (item.lhosuq * _widening);
            else
                return item.lhosuq;
        }

        /// <summary>
        /// Fills a box at the item's current position, adjusted for the alignment, and moves the position on by the box width.
        /// </summary>
        internal void FillAndAdvance(ofotyi item, bool widen)
        {
            // The box width and the later step of the position use the same value, so the next
            // item starts at the box's right edge.
            double width = GetAdvance(item, widen);

            ofotxn font = gcdidl;
            double height = font.svioei;
            double x = item.lhosul.deyxnu;
            double y = item.lhosul.deyxnv;
            int alignment = ((ofotyh)this).ioukae;
            // For this alignment the box is shortened by the measured height and moved down by the
            // same amount, so its far edge stays where it was.
            if (alignment == ofoxdg.ryfcoj(18))
            {
                height = height - item.lhosuo.twepgi(gcdidl, item.lhosun).svioei;
                y = y + item.lhosuo.twepgi(gcdidl, item.lhosun).svioei;
            }
            else if (alignment == ofoxdg.ryfcoj(8))
            {
                // For this alignment only the height shrinks and the top stays put.
                height = height - item.lhosuo.twepgi(gcdidl, item.lhosun).svioei;
            }
            var box = new ofotxm(x, y, width, height);
            item.lhosuo.twepeo(item.lhosuk, box);
            // The position moves on after the box is filled, so the box begins at the old
            // position.
            item.lhosul.deyxnu += width;
        }

        internal void Advance(ofotyi item, bool widen)
        {
            item.lhosul.deyxnu += GetAdvance(item, widen);
        }

        /// <summary>
        /// Draws the text at the item's origin, shifted vertically according to the alignment.
        /// </summary>
        internal void DrawAligned(ofotyi item)
        {
            // A missing item value is created once and stored on the item, so later calls reuse
            // it.
            if (item.lhosun == null)
                item.lhosun = new ofotwq(ofotuc.nwgytm.mleioj, gcdidl.svioei / ofoxdg.ayct(190));
            ofotxk origin = item.lhosup + ofotym.jclksx(gcdidl, ofoxdg.ryfcoj(0), gcdidl);
            int alignment = ((ofotyh)this).ioukae;
            // Alignments are offset so they map onto cases 0 to 3; any other value draws nothing.
            switch (alignment - ofoxdg.ryfcoj(1))
            {
                case 0:
                    // The first two cases shift the origin by the measured height in opposite
                    // directions before drawing; the last two draw at the unshifted origin.
                    origin = new ofotxk(origin.deyxnu, origin.deyxnv - item.lhosuo.twepgi(gcdidl, item.lhosun).svioei);
                    item.lhosuo.twepgg(gcdidl, item.lhosun, item.lhosuk, new ofotxm(origin, gcdidl), ofotxq.xkqgzg);
                    break;
                case 1:
                    origin = new ofotxk(origin.deyxnu, item.lhosuo.twepgi(gcdidl, item.lhosun).svioei + origin.deyxnv);
                    item.lhosuo.twepgg(gcdidl, item.lhosun, item.lhosuk, new ofotxm(origin, gcdidl), ofotxq.xkqgyz);
                    break;
                case 2:
                    item.lhosuo.twepgg(gcdidl, item.lhosun, item.lhosuk, new ofotxm(origin, gcdidl), ofotxq.xkqgzg);
                    break;
                case 3:
                    item.lhosuo.twepgg(gcdidl, item.lhosun, item.lhosuk, new ofotxm(origin, gcdidl), ofotxq.xkqgyz);
                    break;
            }
        }

        /// <summary>
        /// Gets or sets the widening factor applied to measured advances; values outside the allowed range are rejected.
        /// </summary>
        public override double ioukae
        {
            get { return _widening; }
            set
            {
                // Values outside the range throw and leave the current factor unchanged.
                if (value > ofoxdg.ayct(174) || value < ofoxdg.ayct(1))
                    throw new ofotmc(ofoxdf.ryfcoj(415194), ofotyj.fsgfoa);
                _widening = value;
            }
        }
    }
}
