/*
 * Forms the abstract layer between ofotxc and PixelEncoder and overrides the two int properties
 * oeryew and oeryex; its protected constructor means only subclasses can create it.
 */
namespace IronPdf.Extensions
{
    internal abstract class PixelEncoderBase : ofotxc
    {
        public override int oeryew
        {
            get
            {
                return oeryew;
            }
        }

        public override int oeryex
        {
            get
            {
                return oeryex;
            }
        }

        protected PixelEncoderBase()
        {
        }
    }
}
