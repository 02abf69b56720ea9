/*
 * Holds the header state for a message built by lvmtaq: four ints fixed at construction, three
 * mutable ints and three bool flags. lvmtaq.ytbnwn reads the enabled flag and sets the two
 * protected internal flags before it writes the header.
 */
namespace IronPdf.Extensions
{
    internal class lvmtar : lvmsyh
    {
        public const int jhbjcy = 2;

        public const int jhbjcz = 1;

        public const int jhbjda = 0;

        public const int jhbjdb = 1;

        public const int jhbjdc = 0;

        public const int jhbjdd = 2;

        private readonly int mode;
        private readonly int format;
        private readonly int option;
        private readonly int kind;
        private bool primaryFlag;
        private bool secondaryFlag;
        private bool enabled;
        private int firstValue;
        private int secondValue;
        private int thirdValue;

        public lvmtar(int headerKind, int headerFormat, int headerOption, int headerMode)
        {
            kind = headerKind;
            format = headerFormat;
            option = headerOption;
            mode = headerMode;
        }

        /// <summary>
        /// lvmtaq.ytbnwn checks this to decide whether to add an extra parameter.
        /// </summary>
        public bool errtwr() => enabled;

        /// <summary>
        /// errtwr(true) and errtwr(1) choose different overloads and set different fields: enabled
        /// and firstValue.
        /// </summary>
        public void errtwr(bool value) => enabled = value;

        public void errtwr(int value) => firstValue = value;

        public void errtws(int value) => secondValue = value;

        public void errtwt(int value) => thirdValue = value;

        /// <summary>
        /// These are set from lvmtaq.ytbnwn when particular parameter keys are present. They are
        /// never reset inside this class.
        /// </summary>
        protected internal void errtws(bool value) => primaryFlag = value;

        protected internal void errtwt(bool value) => secondaryFlag = value;
    }
}
