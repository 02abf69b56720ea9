/*
 * Base for items drawn through an lvmuml context. Its qtisbm override sets context.vhyehx from
 * wbjunn.neuoei, lets the subclass adjust it through vshejq, then makes one of three bjvsro calls
 * chosen by wbjuno. The qtisbl overloads draw a box or text at the current point. The box overload
 * and qtisbm(context, scaled) advance the shared x position context.vhyehy.ptqvue by the width
 * from awnd.
 */
namespace IronPdf.Extensions
{
    internal abstract class lvmumv : lvmumk
    {
        private double scale = lvmxrj.aybw(193);

        public lvmumv(string text, lvmulq style, int mode) : base(text, style, mode)
        {
        }

        internal abstract void vshejq(lvmuml context);

        internal override void qtisbm(lvmuml context)
        {
            base.qtisbm(context);
            context.vhyehx = wbjunn.neuoei;
            vshejq(context);
            // The base size is set before vshejq runs, so the subclass sees it, and the rdwyuc
            // factor is applied only after the subclass has finished.
            if (rdwyuc != 0)
                context.vhyehx *= lvmxrj.aybw(194);

            // Only wbjuno values of lvmxrj.dykfqh(1) and the next two select a call; any other
            // value skips it.
            switch (wbjuno - lvmxrj.dykfqh(1))
            {
                case 0:
                    context.vhyeht.bjvsro(lvmxrj.aybw(192), context.vhyehw);
                    break;
                case 1:
                    context.vhyeht.bjvsro(lvmxrj.aybw(86), context.vhyehw);
                    break;
                case 2:
                    context.vhyeht.bjvsro(lvmxrj.aybw(178), context.vhyehw);
                    break;
            }
        }

        public override double txuqik
        {
            get => scale;
            set
            {
                // A value outside lvmxrj.aybw(1)..lvmxrj.aybw(175) is refused with lvmuaf and the
                // old scale stays.
                if (value > lvmxrj.aybw(175) || value < lvmxrj.aybw(1))
                    throw new lvmuaf(lvmxri.dykfqh(436197), lvmumm.bslnsu);
                scale = value;
            }
        }

        internal void qtisbl(lvmuml context, bool scaled)
        {
            double width = awnd(context, scaled);
            int mode = rdwyuc;
            double y = context.vhyehy.ptqvuf;
            double height = wbjunn.neuoei;
            double x = context.vhyehy.ptqvue;
            // For one rdwyuc value the height loses the bjvsql height. For the other, y also grows
            // by that amount, so the box's far edge stays at y plus the original height.
            if (mode == lvmxrj.dykfqh(8))
            {
                height -= context.vhyeht.bjvsql(wbjunn, context.vhyehv).neuoei;
            }
            else if (mode == lvmxrj.dykfqh(18))
            {
                height -= context.vhyeht.bjvsql(wbjunn, context.vhyehv).neuoei;
                y += context.vhyeht.bjvsql(wbjunn, context.vhyehv).neuoei;
            }

            var box = new lvmulp(x, y, width, height);
            context.vhyeht.bjvsor(context.vhyehu, box);
            context.vhyehy.ptqvue += width;
        }

        /// <summary>
        /// Advances x by the same width as the box form of qtisbl without drawing anything.
        /// </summary>
        internal void qtisbm(lvmuml context, bool scaled) => context.vhyehy.ptqvue += awnd(context, scaled);

        internal void qtisbl(lvmuml context)
        {
            // vhyehv is created on first need and then kept on the context for later calls.
            if (context.vhyehv == null)
                context.vhyehv = new lvmukt(lvmuif.pedvyi.mikrml, wbjunn.neuoei / lvmxrj.aybw(190));

            lvmuln position = context.vhyehw + lvmump.rowpkd(wbjunn, lvmxrj.dykfqh(0), wbjunn);
            // Cases 0 and 1 shift y by the bjvsql height before drawing, subtracting it for case 0
            // and adding it for case 1. Cases 2 and 3 draw at the point as it is, and any other
            // rdwyuc draws nothing.
            switch (rdwyuc - lvmxrj.dykfqh(1))
            {
                case 0:
                    position = new lvmuln(position.ptqvue, position.ptqvuf - context.vhyeht.bjvsql(wbjunn, context.vhyehv).neuoei);
                    context.vhyeht.bjvsqj(wbjunn, context.vhyehv, context.vhyehu, new lvmulp(position, wbjunn), lvmult.gietyt);
                    break;
                case 1:
                    position = new lvmuln(position.ptqvue, context.vhyeht.bjvsql(wbjunn, context.vhyehv).neuoei + position.ptqvuf);
                    context.vhyeht.bjvsqj(wbjunn, context.vhyehv, context.vhyehu, new lvmulp(position, wbjunn), lvmult.gietyv);
                    break;
                case 2:
                    context.vhyeht.bjvsqj(wbjunn, context.vhyehv, context.vhyehu, new lvmulp(position, wbjunn), lvmult.gietyt);
                    break;
                case 3:
                    context.vhyeht.bjvsqj(wbjunn, context.vhyehv, context.vhyehu, new lvmulp(position, wbjunn), lvmult.gietyv);
                    break;
            }
        }

        internal double awnd(lvmuml context, bool scaled)
        {
            if (scaled)
                return context.vhyeia * scale;
            return context.vhyeia;
        }
    }
}
