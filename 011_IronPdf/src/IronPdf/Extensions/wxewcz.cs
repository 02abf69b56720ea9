/*
 * Declares the state of a sealed partial class: flags, counters, settings, three ushort tables, a
 * byte buffer, two jagged int arrays, two handlers and one static instance shared by all objects.
 */
namespace IronPdf.Extensions
{
    sealed partial class wxewcz
    {
        internal const string PhotometricInterpretationKey =
            "PhotometricInterpretation";
        wxewcf format;
        bool firstFlag =
            false;
        bool secondFlag =
            false;
        wxewbj
            kind;
        int firstValue =
            0;
        int secondValue =
            0;
        short firstSetting;
        short secondSetting;
        wxewbu firstOption;
        wxewbu secondOption;
        wxewbv layoutOption;
        ushort[] firstTable =
            null;
        ushort[] secondTable =
            null;
        ushort[] thirdTable =
            null;
        pcdevm firstState;
        pcdevk secondState;
        pcdevl thirdState;
        byte[] buffer =
            null;
        int[][] firstRows =
            null;
        int[][] secondRows =
            null;
        wxewda
            firstHandler;
        wxewdb
            secondHandler;
        /// <summary>
        /// Read once from wxewdc.cnqfql when the type initialises, then shared by every instance.
        /// </summary>
        static readonly
            wxewdc
                sharedInstance =
                    wxewdc
                        .cnqfql;
        /// <summary>
        /// Setting only the high byte, e.g. 0x00123456 OR this mask gives 0xFF123456.
        /// </summary>
        const int OpaqueAlphaMask =
            -16777216;//same as 
        //0xff000000 in ints
        const int ModeOne =
            1;
        const int ModeTwo =
            2;
        internal int firstIndex =
            0;
        internal int secondIndex =
            0;

        /// <summary>
        /// Private, so only code within this class, including its other partial parts, can create
        /// instances.
        /// </summary>
        private wxewcz()
        {
        }
    }
}
