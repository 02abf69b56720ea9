/*
 * Abstract base for an element that moves a horizontal position held in a dquuxz context by an
 * advance that can be scaled. daledx computes the advance. daledy fills a rectangle of that width
 * and moves the position, and daledz only moves it. daleea draws the element's text at a spot
 * chosen by its alignment. The scale property rejects out-of-range values with an exception.
 */
namespace IronPdf.Extensions
{
    internal abstract class dquuyn : dquuxy
    {
        private double _scale = dquyjj.rdaihk(195);

        internal abstract void ptcbhm(dquuxz context);

        public dquuyn(string text, dquuxc size, dquuyj kind) : base(text, size, kind)
        {

        }

        /// <summary>
        /// The advance is context.abifhi, multiplied by _scale only when applyScale is true: an
        /// advance of 10 with scale 0.5 gives 5.
        /// </summary>
        internal double daledx(dquuxz context, bool applyScale)
        {
            if (applyScale)
            {
                return context.abifhi * _scale;
            }
            return context.abifhi;
        }

        /// <summary>
        /// The rectangle starts at the current position, is as wide as the advance, and takes the
        /// stored size's height. Two alignments subtract the measured text height, and for one of
        /// them the top also moves down by that height. The position then moves right by the
        /// advance, so calls in sequence lay rectangles side by side.
        /// </summary>
        internal void daledy(dquuxz context, bool applyScale)
        {
            double advance = daledx(context, applyScale);
            dquuxc size = jxjykx;
            double left = context.abifhd.cedotz;
            dquuyl alignment = vuital;
            double height = size.bbxlni;
            double top = context.abifhd.cedoua;
            if ((int)alignment == dquyjj.rdaihh(13))
            {
                size = context.abifhg.vrqfeh(jxjyky, context.abifhf);
                height -= size.bbxlni;
            }
            else if ((int)alignment == dquyjj.rdaihh(3))
            {
                size = context.abifhg.vrqfeh(jxjyky, context.abifhf);
                height -= size.bbxlni;
                size = context.abifhg.vrqfeh(jxjyky, context.abifhf);
                top += size.bbxlni;
            }
            dquuxb bounds = new dquuxb(left, top, advance, height);
            context.abifhg.vrqfcn(context.abifhc, bounds);
            context.abifhd.cedotz += advance;
        }

        internal void daledz(dquuxz context, bool applyScale)
        {
            // Moves the position by the same advance as daledy but draws nothing.
            context.abifhd.cedotz += daledx(context, applyScale);
        }

        internal void daleea(dquuxz context)
        {
            dquuxc measured;
            // If the context has no abifhf yet, one is created from the element height divided by
            // dquyjj.rdaihk(192) and stored on the context, so later elements sharing that context
            // reuse it.
            if (context.abifhf == null)
            {
                measured = jxjykx;
                context.abifhf = new dquuwd(dquusw.wmonbd.vmqiuu, measured.bbxlni / dquyjj.rdaihk(192));
            }
            // The draw point is context.abifhh offset by the result of dquuyd.wttesp for this
            // element's jxjykv and size.
            dquuwz position = context.abifhh + dquuyd.wttesp(jxjykv, (dquuyi)dquyjj.rdaihh(0), jxjykx);
            dquuyl alignment = vuital;
            // The alignment value minus dquyjj.rdaihh(1) selects one of four cases. Two measure
            // the text and shift y by its height, up or down. The other two draw at the unchanged
            // point. Each pair differs in the dquuxf flag, and any other value draws nothing.
            switch ((int)alignment - dquyjj.rdaihh(1))
            {
            case 0:
                measured = context.abifhg.vrqfeh(jxjyky, context.abifhf);
                position = new dquuwz(position.cedotz, position.cedoua - measured.bbxlni);
                context.abifhg.vrqfef(jxjyky, context.abifhf, context.abifhc, new dquuxb(position, jxjykx), dquuxf.aidudy);
                return;
            case 1:
                measured = context.abifhg.vrqfeh(jxjyky, context.abifhf);
                position = new dquuwz(position.cedotz, measured.bbxlni + position.cedoua);
                context.abifhg.vrqfef(jxjyky, context.abifhf, context.abifhc, new dquuxb(position, jxjykx), dquuxf.aidudr);
                return;
            case 2:
                context.abifhg.vrqfef(jxjyky, context.abifhf, context.abifhc, new dquuxb(position, jxjykx), dquuxf.aidudy);
                return;
            case 3:
                context.abifhg.vrqfef(jxjyky, context.abifhf, context.abifhc, new dquuxb(position, jxjykx), dquuxf.aidudr);
                return;
            }
        }

        public override double wpxkwm
        {
            get
            {
                return _scale;
            }
            set
            {
                // A value above dquyjj.rdaihk(176) or below dquyjj.rdaihk(1) throws dquuju and
                // leaves _scale unchanged.
                if (value > dquyjj.rdaihk(176) || value < dquyjj.rdaihk(1))
                {
                    throw new dquuju(dquyji.rdaihe(640384), dquuya.vschkl);
                }
                _scale = value;
            }
        }
    }
}
