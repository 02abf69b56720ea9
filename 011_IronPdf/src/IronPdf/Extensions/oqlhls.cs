/*
 * Base for oqlhld items with a range-checked scale factor, used to add a context's bgoper amount,
 * scaled or not, to context.bgopem.xghiyz.
 */
namespace IronPdf.Extensions
{
    internal abstract class oqlhls : IronPdf.Extensions.oqlhld
    {
        #region Data

        double _scale = oqlkwl.axbi(193);

        #endregion

        #region Constructors

        public oqlhls(string text, IronPdf.Extensions.oqlhkh style, IronPdf.Extensions.oqlhlo mode)
            : base(text, style, mode)
        {
        }

        /// <summary>
        /// With bgoper 10 and _scale 0.5, a scaled call returns 5 and an unscaled call returns 10.
        /// </summary>
        internal double iehsss(IronPdf.Extensions.oqlhle context, bool scaled)
        {
            if (scaled)
                return context.bgoper * _scale;

            return context.bgoper;
        }

        #endregion

        #region Methods

        internal abstract void iehsst(IronPdf.Extensions.oqlhle context);

        internal void iehsst(IronPdf.Extensions.oqlhle context, bool scaled)
        {
            // Adds rather than assigns, so repeated calls keep advancing xghiyz.
            context.bgopem.xghiyz += iehsss(context, scaled);
        }

        #endregion

        #region Properties

        public override double udegnu
        {
            get { return _scale; }
            set
            {
                // Both bounds are inclusive; a rejected value throws before the assignment,
                // leaving _scale unchanged.
                if (value > oqlkwl.axbi(174) || value < oqlkwl.axbi(1))
                    throw new IronPdf.Extensions.oqlgwz(IronPdf.Extensions.oqlkwk.mkhgyn(399827), IronPdf.Extensions.oqlhlf.kidvvm);

                _scale = value;
            }
        }

        #endregion
    }
}
