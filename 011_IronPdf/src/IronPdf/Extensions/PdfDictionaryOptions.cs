/*
 * Holds settings as private fields: three option ints, three bool flags, a number and three
 * values. Only the primary flag can be read back here. The ModeA and ModeB constants both use 0, 1
 * and 2, so a bare int does not show which set it came from.
 */
namespace IronPdf.Extensions
{
    internal class PdfDictionaryOptions : dttkhl
    {
        public const int ModeA0 = 0;
        
        public const int ModeA1 = 1;
        
        public const int ModeA2 = 2;
        
        public const int ModeB0 = 0;
        
        public const int ModeB1 = 1;
        
        public const int ModeB2 = 2;
        
        /// <summary>
        /// Nothing in this class assigns number, firstValue, secondValue or thirdValue.
        /// </summary>
        private int number;
        
        private int firstValue;
        
        private int secondValue;
        
        private int thirdValue;
        
        private int thirdOption;
        
        private int firstOption;
        
        private int secondOption;
        
        private bool secondaryFlag;
        
        private bool tertiaryFlag;
        
        private bool primaryFlag;

        public bool GetPrimaryFlag()
        {
            return primaryFlag;
        }

        public void SetPrimaryFlag(bool value)
        {
            primaryFlag = value;
        }

        /// <summary>
        /// Being protected internal, this and SetTertiaryFlag can be called from the same assembly
        /// or from derived types.
        /// </summary>
        protected internal void SetSecondaryFlag(bool value)
        {
            secondaryFlag = value;
        }

        protected internal void SetTertiaryFlag(bool value)
        {
            tertiaryFlag = value;
        }

        /// <summary>
        /// Like the other two option setters, it stores the int as given, with no check against the
        /// mode constants.
        /// </summary>
        public void SetFirstOption(int value)
        {
            firstOption = value;
        }

        public void SetSecondOption(int value)
        {
            secondOption = value;
        }

        public void SetThirdOption(int value)
        {
            thirdOption = value;
        }
    }
}
