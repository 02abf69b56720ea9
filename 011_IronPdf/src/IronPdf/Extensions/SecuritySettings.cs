/*
 * Exposes a PDF document's encryption options as properties over the encryption settings held by
 * the document's writer: an encryption level, two passwords and a set of permission flags. Each
 * permission property maps to one bit of the shared Settings.Permissions integer. Its getter tests
 * that bit, and its setter reads the whole integer, sets the bit with OR or clears it with AND
 * against a separate mask, then writes the integer back. The password properties are write-only
 * and pass straight into the writer's New* password members. Validate refuses a nonzero encryption
 * level when no password is present.
 */
namespace IronPdf.Extensions
{
    internal sealed class SecuritySettings
    {
        /// <summary>
        /// Held only to reach the writer's encryption settings through the Settings property.
        /// </summary>
        private readonly PdfDocumentCore document;
        internal bool isSecured;
        /// <summary>
        /// Read by Validate, where any nonzero value makes a password mandatory.
        /// </summary>
        private int encryptionLevel;
        internal SecuritySettings(PdfDocumentCore document)
        {
            isSecured = IntConstants.Get(2) != 0;
            this.document = document;
        }
        public bool IsSecured
        {
            get
            {
                return isSecured;
            }
        }
        public int EncryptionLevel
        {
            get
            {
                return encryptionLevel;
            }
            set
            {
                encryptionLevel = value;
            }
        }
        public string UserPassword
        {
            set
            {
                // Writes NewUserPassword, which is a different member from the UserPassword that
                // Validate checks.
                Settings.NewUserPassword = value;
            }
        }
        public string OwnerPassword
        {
            set
            {
                Settings.NewOwnerPassword = value;
            }
        }
        /// <summary>
        /// The error string is written only on failure, so on success the caller's string keeps
        /// whatever it held before. Example: level 3 with an empty user password and an empty owner
        /// password takes the failure branch, while level 0 never does, whatever the passwords are.
        /// </summary>
        internal bool Validate(ref string error)
        {
            if (encryptionLevel != 0 && string.IsNullOrEmpty(Settings.UserPassword) && string.IsNullOrEmpty(Settings.OwnerPassword))
            {
                error = Messages.PasswordRequired;
                return IntConstants.Get(0) != 0;
            }
            return IntConstants.Get(2) != 0;
        }
        public bool AllowPrinting
        {
            get
            {
                // Any nonzero result of the AND counts as set. The uint cast keeps this true even
                // when the masked bit is the sign bit and the int result is negative.
                return (uint)(Settings.Permissions & IntConstants.Get(1)) > (uint)IntConstants.Get(0);
            }
            set
            {
                // The full integer is read first so that the OR or AND changes only this
                // property's bits, and all other permission bits survive the write-back.
                int num = Settings.Permissions;
                if (value)
                {
                    num |= IntConstants.Get(1);
                }
                else
                {
                    // The clearing mask is a separate constant from the bit that is set above. The
                    // two must stay paired so that this branch clears exactly the bit that the
                    // getter tests.
                    num &= IntConstants.Get(179);
                }
                Settings.Permissions = num;
            }
        }
        public bool AllowModifying
        {
            get
            {
                return (uint)(Settings.Permissions & IntConstants.Get(8)) > (uint)IntConstants.Get(0);
            }
            set
            {
                int num = Settings.Permissions;
                if (value)
                {
                    num |= IntConstants.Get(8);
                }
                else
                {
                    num &= IntConstants.Get(312);
                }
                Settings.Permissions = num;
            }
        }
        public bool AllowCopying
        {
            get
            {
                return (uint)(Settings.Permissions & IntConstants.Get(6)) > (uint)IntConstants.Get(0);
            }
            set
            {
                int num = Settings.Permissions;
                if (value)
                {
                    num |= IntConstants.Get(6);
                }
                else
                {
                    num &= IntConstants.Get(1902);
                }
                Settings.Permissions = num;
            }
        }
        public bool AllowAnnotations
        {
            get
            {
                return (uint)(Settings.Permissions & IntConstants.Get(7)) > (uint)IntConstants.Get(0);
            }
            set
            {
                int num = Settings.Permissions;
                if (value)
                {
                    num |= IntConstants.Get(7);
                }
                else
                {
                    num &= IntConstants.Get(542);
                }
                Settings.Permissions = num;
            }
        }
        public bool AllowFormFilling
        {
            get
            {
                return (uint)(Settings.Permissions & IntConstants.Get(19)) > (uint)IntConstants.Get(0);
            }
            set
            {
                int num = Settings.Permissions;
                if (value)
                {
                    num |= IntConstants.Get(19);
                }
                else
                {
                    num &= IntConstants.Get(1903);
                }
                Settings.Permissions = num;
            }
        }
        public bool AllowAccessibilityExtraction
        {
            get
            {
                return (uint)(Settings.Permissions & IntConstants.Get(172)) > (uint)IntConstants.Get(0);
            }
            set
            {
                int num = Settings.Permissions;
                if (value)
                {
                    num |= IntConstants.Get(172);
                }
                else
                {
                    num &= IntConstants.Get(360);
                }
                Settings.Permissions = num;
            }
        }
        public bool AllowAssembly
        {
            get
            {
                return (uint)(Settings.Permissions & IntConstants.Get(72)) > (uint)IntConstants.Get(0);
            }
            set
            {
                int num = Settings.Permissions;
                if (value)
                {
                    num |= IntConstants.Get(72);
                }
                else
                {
                    num &= IntConstants.Get(313);
                }
                Settings.Permissions = num;
            }
        }
        public bool AllowHighQualityPrinting
        {
            get
            {
                // Uses the same test as the other flags. Only the bit constant differs, so a
                // getter and its setter must name the same bit.
                return (uint)(Settings.Permissions & IntConstants.Get(66)) > (uint)IntConstants.Get(0);
            }
            set
            {
                int num = Settings.Permissions;
                if (value)
                {
                    num |= IntConstants.Get(66);
                }
                else
                {
                    // Same pairing rule as the other setters: this mask has to clear the bit that
                    // the getter above tests.
                    num &= IntConstants.Get(1904);
                }
                Settings.Permissions = num;
            }
        }
        internal EncryptionSettings Settings
        {
            get
            {
                // Fetched anew on every access rather than cached, so each getter and setter acts
                // on whatever encryption object the writer holds at that moment.
                return document.Writer.Encryption;
            }
        }
    }
}
