namespace IronPdf.Extensions
{
    /// <summary>
    /// Signature field.
    /// </summary>
    internal sealed class SignatureField : pwwerl
    {
        /// <summary>
        /// Creates signature field from a template.
        /// </summary>
        /// <param name="template">Field template for the signature field.</param>
        internal SignatureField(pwweld template)
            : base(template)
        {
        }

        /// <summary>
        /// Creates signature field from a field dictionary.
        /// </summary>
        /// <param name="dictionary">Field dictionary for the field.</param>
        internal SignatureField(pwwelc dictionary)
            : base(dictionary)
        {
        }

        #region pwwekl overrides

        /// <summary>
        /// Returns field type.
        /// </summary>
        internal override pwweku yucroz
        {
            get { return SignatureExportSettings.FieldType; }
        }

        #endregion

        #region Class Members

        /// <summary>
        /// Encapsulates export settings for signature field.
        /// </summary>
        public class SignatureExportSettings :
            pwwerl.ijmtdv
        {
            #region Class Members
            private static pwweku fieldType;
            internal static pwweku FieldType
            {
                get
                {
                    pwweku toReturn = fieldType;
                    if (toReturn == null)
                    {
                        toReturn = pwweks.dftdpc(typeof(SignatureExportSettings));
                        fieldType = toReturn;
                    }
                    return toReturn;
                }
            }

            #endregion
        }

        #endregion
    }
}
