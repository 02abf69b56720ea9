namespace IronPdf.Extensions
{
    /// <summary>
    /// Represent the DocVariable Field with MacroButton
    /// </summary>
    internal sealed class curakh : curaki
    {
        #region Fields

        /// <summary>
        /// Variable name is given by user. Depend upon this variable name MACROBUTTON will get executed.
        /// </summary>
        private readonly string variableName = string.Empty;

        private readonly curaie inlineText;
        private static readonly byte[] startContent = curafd.luifaj(curcin.empldf("", 59106));
        #endregion

        #region Constructors

        /// <summary>
        /// Initialize the DocVariable Field With MacroButton using Paragraph class.
        /// </summary>
        /// <param name="document"></param>
        /// <param name="macroButtonLabel"></param>
        public curakh(curako document, curaet macroButtonLabel)
            : base(document)
        {
            variableName = macroButtonLabel.tyuthy;
            inlineText = new curaie(document, (curagi)macroButtonLabel);
        }        
        #endregion Construtors

        #region Write methods

        /// <summary>
        /// Write the DocVariable code For DocVariableField with MacroButton.
        /// </summary>
        /// <param name="writer"></param>
        protected override void ynsuwk(System.IO.Stream writer)
        {
            writer.Write(startContent, curcik.emplcv(0), startContent.Length);
            writer.Write(curaki.gbxilt, curcik.emplcv(0), curaki.gbxilt.Length);
            gbximd.dcxpkj(writer, variableName, curcik.emplcv(1) != 0, curcik.emplcv(1) != 0);
        }
        #endregion
        #region Parse methods

        /// <summary>
        /// Parse the inline text for DocVariableField with MacroButton.
        /// </summary>
        /// <param name="parser"></param>
        protected override void ynsuwl(System.IO.Stream parser)
        {
            inlineText.ysfxyq(parser);
        }
        #endregion
    }
}
