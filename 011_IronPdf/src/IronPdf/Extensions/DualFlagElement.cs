/*
 * Abstract element base that stores two independent boolean flags, each exposed as an internal
 * field and as a public property that reads and writes that field directly.
 */
namespace IronPdf.Extensions
{
    internal abstract class DualFlagElement : Element
    {
        internal bool primaryFlag;
        internal bool secondaryFlag;

        public bool PrimaryFlag
        {
            get
            {
                return primaryFlag;
            }
            set
            {
                primaryFlag = value;
            }
        }
        public bool SecondaryFlag
        {
            get
            {
                return secondaryFlag;
            }
            set
            {
                secondaryFlag = value;
            }
        }
        /// <summary>
        /// Protected, so only derived element types can be built; both flags start false.
        /// </summary>
        protected DualFlagElement()
        {
        }
    }
}
