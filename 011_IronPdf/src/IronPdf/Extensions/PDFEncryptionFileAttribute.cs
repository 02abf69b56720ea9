using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents an Attribute to define what encryption this PDF file uses.
    /// </summary>
    sealed class PDFEncryptionFileAttribute : PdfAttribute
    {
        #region private variables
        string _userPassword;
        string _ownerPassword;
        #endregion
        /// <summary>
        /// Name of this Attribute.
        /// </summary>
        public override string Name
        {
            get { return "PdfEncryptionAttribute"; }
        }
        /// <summary>
        /// Represents a User password to needed to open the PDF File.
        /// </summary>
        public string PDFUserPassword
        {
            get {
                OnResultTrace(Name, "PDFUserPassword");
                return _userPassword; }
            set { _userPassword = value;  }
        }
        /// <summary>
        /// Represents a Owner password to view and edit this PDF File
        /// </summary>
        public string PDFOwnerPassword
        {
            get { 
                OnResultTrace(Name, "PDFOwnerPassword");
                return _ownerPassword; }
            set { _ownerPassword = value;  }
        }
    }
}
