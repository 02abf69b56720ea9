/*
 * Adapts the attachment stamper so each temporary rich stamper it hands out starts at the default
 * left and top margins, shifted by a caller-given vertical offset.
 */
namespace IronPdf.Extensions
{
    internal class PdfAddendumSheetStamper : ChromePdfAttachmentStamper
    {
        protected PdfAddendumSheetStamper() : base()
        {

        }

        public PdfAddendumSheetStamper(ChromePdfMultiStamper aTarget) : base(aTarget)
        {

        }

        /// <summary>
        /// Each call builds a new stamper on the target's render target. Margins are set to the
        /// defaults before yOffset is applied.
        /// </summary>
        internal override ChromePdfRichStamper GetFreshTempRichStamper(int yOffset)
        {
            var tempHtmlStamper = new ChromePdfRichStamper(Target.GetRenderTarget());
            tempHtmlStamper.SetSetting(StampSettings.MarginLeft, (StampSettingValue)StampSettings.DefaultMarginLeft);
            tempHtmlStamper.SetSetting(StampSettings.MarginTop, (StampSettingValue)StampSettings.DefaultMarginTop);
            tempHtmlStamper.VerticalOffset(yOffset);
            return tempHtmlStamper;
        }

        public override ChromePdfStamper DeepCopy
        {
            get
            {
                // Built with the protected parameterless constructor, so no aTarget is passed;
                // only the five listed properties are carried over.
                return new PdfAddendumSheetStamper()
                {
                    MyRenderer = MyRenderer,
                    CurrentPrepRenderer = CurrentPrepRenderer,
                    TransparencyOfAllLayers = TransparencyOfAllLayers,
                    RotationOfAllLayers = RotationOfAllLayers,
                    LastRenderer = LastRenderer
                };
            }
        }
    }
}
