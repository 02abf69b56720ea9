using System;


namespace IronPdf.Extensions
{
    /// <summary>
    /// A plain mutable holder that does no validation and no cross-field checks, so any mix of
    /// password and public-key settings can be set together. A new instance starts with every
    /// string and the version null, both flags false and both enum-typed settings at their default
    /// value.
    /// </summary>
    internal class PdfSecurityOptions
    {
        /// <summary>
        /// Denotes the user privileges under which a PDF file shall be opened.
        /// This shall be stored in the Encrypt dictionary.
        /// </summary>
        pwwdob userPermissions;

        /// <summary>
        /// Denotes the user password for the PDF document.
        /// This shall be stored in the Encrypt dictionary.
        /// </summary>
        string userPassword;

        /// <summary>
        /// Denotes the "owner password", which permits to view the document 
        /// and to change any of its passwords or access permissions.
        /// This shall be stored in the Encrypt dictionary. 
        /// </summary>
        string ownerPassword;

        /// <summary>
        /// The crypt-identifier of the chosen crypt-filter or null, if a new 
        /// crypt-filter dictionary shall be defined with the values of this PdfSecurityOptions-  
        /// object. If the given crypt-identifier is unknown by the PDF document, 
        /// the value shall also be used to name the new crypt-filter.  
        /// </summary>
        string cryptFilterName;

        /// <summary>
        /// If the PDF document shall be encrypted with AES: true - use the
        /// 128-bit counter mode variant, false - use the CBC variant.
        /// </summary>
        bool useAesCounterMode;

        /// <summary>
        /// The type of the crypt-filter if a new crypt-filter dictionary shall
        /// be defined with the values of this PdfSecurityOptions-object. 
        /// </summary>
        pwwdor cryptFilterType;

        /// <summary>
        /// If strings shall be encrypted: true - encrypt all strings with the
        /// crypt-filter, false - don't crypt the file's strings, this is
        /// done by the default identity filter.
        /// </summary>
        bool encryptStrings;

        /// <summary>
        /// Denotes the PDF version number of the document.
        /// </summary>
        System.Version pdfVersion;

        /// <summary>
        /// Denotes the name of the public key security handler. 
        /// </summary>
        string securityHandler;

        /// <summary>
        /// The subfilter which further specifies the format of the public 
        /// key security handler above.
        /// </summary>
        string subFilter;

        /// <summary>
        /// The seed value for calculating the decryption key for
        /// an envelopedData used by the public key security handler (Adobe.PubSec).
        /// </summary>
        string seed;

        /// <summary>
        /// The recipient for whom the PDF file was encrypted. It was extracted
        /// from an envelopedData recipient in the PDF file, that matches one
        /// of the recipients of a received or generated PdfSecurityOptions-object.
        /// </summary>
        string recipient;

        /// <summary>
        /// The recipients for whom the PDF file shall be encrypted with the
        /// public key security handler Adobe.PubSec.
        /// They shall be added as envelopedData elements into the PDF file.
        /// </summary>		
        string recipients;

        /// <summary>
        /// The encrypted document-wide encryption key belonging to the PDF file,
        /// which is extracted from an envelopedData element:
        /// This properties allows to decrypt the PDF file manually.
        /// </summary>
        string encryptedKey;

        /// <summary>
        /// Denotes the user privileges under which a PDF file shall be opened.
        /// This shall be stored in the Encrypt dictionary.
        /// </summary>
        public pwwdob UserPermissions
        {
            // The value is stored and returned exactly as given, with no check that it is a
            // defined member or a valid flag combination.
            get { return userPermissions; }
            set { userPermissions = value; }
        }

        /// <summary>
        /// Denotes the user password for the PDF document.
        /// This shall be stored in the Encrypt dictionary.
        /// </summary>
        public string UserPassword
        {
            get { return userPassword; }
            // Null and empty strings are both accepted and kept, so the two stay distinguishable
            // to whatever reads this setting.
            set { userPassword = value; }
        }

        /// <summary>
        /// Denotes the "owner password", which permits to view the document 
        /// and to change any of its passwords or access permissions.
        /// This shall be stored in the Encrypt dictionary. 
        /// </summary>
        public string OwnerPassword
        {
            get { return ownerPassword; }
            // Set independently of the user password; nothing here requires the two to differ or
            // to both be present.
            set { ownerPassword = value; }
        }

        /// <summary>
        /// The crypt-identifier of the chosen crypt-filter or null, if a new 
        /// crypt-filter dictionary shall be defined with the values of this PdfSecurityOptions-  
        /// object. If the given crypt-identifier is unknown by the PDF document, 
        /// the value shall also be used to name the new crypt-filter.  
        /// </summary>
        public string CryptFilterName
        {
            get { return cryptFilterName; }
            // Null is a meaningful value here, since it selects defining a new crypt-filter
            // dictionary instead of reusing a named one.
            set { cryptFilterName = value; }
        }

        /// <summary>
        /// If the PDF document shall be encrypted with AES: true - use the
        /// 128-bit counter mode variant, false - use the CBC variant.
        /// </summary>
        public bool UseAesCounterMode
        {
            // Defaults to false, so the CBC variant applies unless this is set.
            get { return useAesCounterMode; }
            set { useAesCounterMode = value; }
        }

        /// <summary>
        /// The type of the crypt-filter if a new crypt-filter dictionary shall
        /// be defined with the values of this PdfSecurityOptions-object. 
        /// </summary>
        public pwwdor CryptFilterType
        {
            // Only relevant when CryptFilterName does not pick an existing filter; otherwise the
            // stored value is kept but not implied to be used.
            get { return cryptFilterType; }
            set { cryptFilterType = value; }
        }

        /// <summary>
        /// If strings shall be encrypted: true - encrypt all strings with the
        /// crypt-filter, false - don't crypt the file's strings, this is
        /// done by the default identity filter.
        /// </summary>
        public bool EncryptStrings
        {
            // Defaults to false, so strings are left to the identity filter unless this is set.
            get { return encryptStrings; }
            set { encryptStrings = value; }
        }

        /// <summary>
        /// Denotes the PDF version number of the document.
        /// </summary>
        public System.Version PdfVersion
        {
            get { return pdfVersion; }
            // May stay null; a System.Version is immutable, so sharing the assigned instance
            // cannot be altered through another reference.
            set { pdfVersion = value; }
        }

        /// <summary>
        /// Denotes the name of the public key security handler. 
        /// </summary>
        public string SecurityHandler
        {
            get { return securityHandler; }
            // Together with SubFilter, Seed, Recipient, Recipients and EncryptedKey, this belongs
            // to the public-key settings and is stored without checking it against the password
            // fields.
            set { securityHandler = value; }
        }

        /// <summary>
        /// The subfilter which further specifies the format of the public 
        /// key security handler above.
        /// </summary>
        public string SubFilter
        {
            get { return subFilter; }
            set { subFilter = value; }
        }

        /// <summary>
        /// The seed value for calculating the decryption key for
        /// an envelopedData used by the public key security handler (Adobe.PubSec).
        /// </summary>
        public string Seed
        {
            get { return seed; }
            set { seed = value; }
        }

        /// <summary>
        /// The recipient for whom the PDF file was encrypted. It was extracted
        /// from an envelopedData recipient in the PDF file, that matches one
        /// of the recipients of a received or generated PdfSecurityOptions-object.
        /// </summary>
        public string Recipient
        {
            get { return recipient; }
            // Holds one recipient as a single string, separate from the Recipients setting below.
            set { recipient = value; }
        }

        /// <summary>
        /// The recipients for whom the PDF file shall be encrypted with the
        /// public key security handler Adobe.PubSec.
        /// They shall be added as envelopedData elements into the PDF file.
        /// </summary>		
        public string Recipients
        {
            get { return recipients; }
            // Held as one string rather than a collection, so this class imposes no format for
            // listing several recipients.
            set { recipients = value; }
        }

        /// <summary>
        /// The encrypted document-wide encryption key belonging to the PDF file,
        /// which is extracted from an envelopedData element:
        /// This properties allows to decrypt the PDF file manually.
        /// </summary>	
        public string EncryptedKey
        {
            get { return encryptedKey; }
            // Stored as given; this class neither decrypts nor checks the key against Seed or
            // Recipient.
            set { encryptedKey = value; }
        }
    }
}
