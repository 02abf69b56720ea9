/*
 * Holds twenty-one shared mumarf values, each built in the static constructor from a single string
 * literal. No field depends on another, so the assignment order, which differs from the
 * declaration order, has no effect on the results. The protected constructor allows instances only
 * through derived types, while the fields themselves are read statically.
 */
namespace IronPdf.Extensions
{
    internal abstract class mumatl
    {
        public static readonly mumarf tnyifu;
        public static readonly mumarf tnyifv;
        public static readonly mumarf tnyifw;
        public static readonly mumarf tnyifx;
        public static readonly mumarf tnyify;
        public static readonly mumarf tnyifz;
        public static readonly mumarf tnyiga;
        public static readonly mumarf tnyigb;
        public static readonly mumarf tnyigc;
        public static readonly mumarf tnyigd;
        public static readonly mumarf tnyige;
        public static readonly mumarf tnyigf;
        public static readonly mumarf tnyigg;
        public static readonly mumarf tnyigh;
        public static readonly mumarf tnyigi;
        public static readonly mumarf tnyigj;
        public static readonly mumarf tnyigk;
        public static readonly mumarf tnyigl;
        public static readonly mumarf tnyigm;
        public static readonly mumarf tnyign;
        public static readonly mumarf tnyigo;
        protected mumatl() { }

        static mumatl()
        {
            // Several fields receive identical literals. tnyigj, tnyigm and tnyigo share one,
            // tnyigg and tnyigk share another, tnyigf pairs with tnyigh, and tnyigl pairs with
            // tnyign.
            tnyifu = new mumarf("PdfLabelPanel");
            tnyigc = new mumarf("PdfTimestampPanel");
            tnyigg = new mumarf("PdfTableRowsPanel");
            tnyigj = new mumarf("PanelUnavailablePack");
            tnyigo = new mumarf("PanelUnavailablePack");
            tnyige = new mumarf("PdfRadioGroupPanel");
            tnyifv = new mumarf("PdfTextBoxesPanel");
            tnyify = new mumarf("PdfDropdownPane");
            tnyigk = new mumarf("PdfTableRowsPanel");
            tnyigm = new mumarf("PanelUnavailablePack");
            tnyiga = new mumarf("PdfTabsPanel");
            tnyigb = new mumarf("PdfButtonPanel");
            tnyigl = new mumarf("PdfValidationPanel");
            tnyigf = new mumarf("PdfTableRowsPane");
            tnyifx = new mumarf("PdfLinePanel");
            tnyigh = new mumarf("PdfTableRowsPane");
            tnyigd = new mumarf("PdfImagePanel");
            tnyign = new mumarf("PdfValidationPanel");
            tnyifz = new mumarf("PdfMultilinePane");
            tnyifw = new mumarf("PdfSignaturePanel");
            tnyigi = new mumarf("pdfTableImagePanel");
        }
    }
}
