/*
 * Holds the writer options for one PdfWriterDocument: output mode, escaping, section flags,
 * separator, tracking, append and alternate modes, and password protection. The password is kept
 * only as a hash from lvmtbh.wjoqgm. ChangePassword, SetPassword and RemovePassword hash the
 * supplied password and compare it with the stored hash before changing anything. Key length is
 * tied to the password: SetKeyLength accepts zero only while a hash is set, and RemovePassword
 * resets it. AddNamedItem forwards to the owner's body.
 */
namespace IronPdf.Extensions
{
    internal class PdfWriterSettings
    {
        private readonly PdfWriterDocument owner;

        private bool alternateMode;

        private bool escapeExtendedCharacters;

        private int mode;

        private bool firstSectionEnabled;

        private bool secondSectionEnabled;

        private bool writeSeparator;

        private bool trackingEnabled;

        private string passwordHash;

        private int keyLength;

        private bool appendMode;

        private bool detailedTrackingEnabled;

        /// <summary>
        /// Flags not set here start false, passwordHash starts null and keyLength starts at the int
        /// default.
        /// </summary>
        public PdfWriterSettings(PdfWriterDocument document)
        {
            escapeExtendedCharacters = lvmxrj.dykfqh(1) != 0;
            mode = lvmxrj.dykfqh(7);
            firstSectionEnabled = lvmxrj.dykfqh(1) != 0;
            secondSectionEnabled = lvmxrj.dykfqh(1) != 0;
            trackingEnabled = lvmxrj.dykfqh(1) != 0;
            owner = document;
        }

        public int GetMode() => mode;

        public byte[] GetPasswordBytes() => lvmsvp.bkwyji(passwordHash);

        public int GetKeyLengthCode() => GetKeyLengthIndex();

        /// <summary>
        /// The key-length code is turned into its decimal string before being converted to bytes.
        /// </summary>
        public byte[] GetKeyLengthCodeBytes() => lvmsvp.bkwyji(GetKeyLengthIndex().ToString());

        public int GetKeyLength() => keyLength;

        public bool IsAppendMode() => appendMode;

        public bool IsAlternateMode() => alternateMode;

        public bool ShouldEscapeExtendedCharacters() => escapeExtendedCharacters;

        public bool HasPassword() => passwordHash != null;

        public bool IsFirstSectionEnabled() => firstSectionEnabled;

        public bool IsSecondSectionEnabled() => secondSectionEnabled;

        public bool ShouldWriteSeparator() => writeSeparator;

        public bool IsTrackingEnabled() => trackingEnabled;

        public bool IsDetailedTrackingEnabled() => detailedTrackingEnabled;

        public void AddNamedItem(lvmszd item) => owner.GetBody().AddNamedItem(item);

        public void SetAlternateMode(bool value) => alternateMode = value;

        public void SetEscapeExtendedCharacters(bool value) => escapeExtendedCharacters = value;

        /// <summary>
        /// Only two values are kept. Any other value falls back to the same default the constructor
        /// sets.
        /// </summary>
        public void SetMode(int value)
        {
            if (value == lvmxrj.dykfqh(1))
                mode = lvmxrj.dykfqh(1);
            else if (value == lvmxrj.dykfqh(18))
                mode = lvmxrj.dykfqh(18);
            else
                mode = lvmxrj.dykfqh(7);
        }

        public void SetFirstSectionEnabled(bool value) => firstSectionEnabled = value;

        public void SetSecondSectionEnabled(bool value) => secondSectionEnabled = value;

        /// <summary>
        /// Returns false if no password is set.
        /// </summary>
        public bool ChangePassword(string oldPassword, string newPassword)
        {
            // The old password is hashed and compared with string Equals. A wrong password, like a
            // missing hash, leaves the state unchanged.
            if (passwordHash == null || !passwordHash.Equals(lvmtbh.wjoqgm(oldPassword)))
                return lvmxrj.dykfqh(0) != 0;

            passwordHash = lvmtbh.wjoqgm(newPassword);
            return lvmxrj.dykfqh(1) != 0;
        }

        public void EnableAllTracking()
        {
            SetTrackingEnabled(lvmxrj.dykfqh(1) != 0);
            SetDetailedTrackingEnabled(lvmxrj.dykfqh(1) != 0);
        }

        public void EnableDetailedTracking() => SetDetailedTrackingEnabled(lvmxrj.dykfqh(1) != 0);

        public void DisableDetailedTracking() => SetDetailedTrackingEnabled(lvmxrj.dykfqh(0) != 0);

        public void DisableTracking() => SetTrackingEnabled(lvmxrj.dykfqh(0) != 0);

        public void SetWriteSeparator(bool value) => writeSeparator = value;

        public void SetTrackingEnabled(bool value) => trackingEnabled = value;

        /// <summary>
        /// A null hash clears the password but keeps keyLength. A non-null hash of any other length
        /// is ignored silently.
        /// </summary>
        public void SetPasswordHash(string hash)
        {
            if (hash != null && hash.Length != lvmxrj.dykfqh(2))
                return;
            passwordHash = hash;
        }

        /// <summary>
        /// With no hash set, any password is accepted; otherwise it must match the current one. The
        /// key length is checked before the hash is replaced, so a rejected length leaves the hash
        /// unchanged. For example, SetPassword(0, x) with no password set fails, because
        /// SetKeyLength(0) still sees a null hash.
        /// </summary>
        public bool SetPassword(int length, string password)
        {
            if (passwordHash != null && !passwordHash.Equals(lvmtbh.wjoqgm(password)))
                return lvmxrj.dykfqh(0) != 0;

            if (!SetKeyLength(length))
                return lvmxrj.dykfqh(0) != 0;

            passwordHash = lvmtbh.wjoqgm(password);
            return lvmxrj.dykfqh(1) != 0;
        }

        /// <summary>
        /// Accepts 1, 2, 4 and 8 at any time, and 0 only while a hash is set. For example, 3
        /// returns false and keyLength keeps its old value.
        /// </summary>
        public bool SetKeyLength(int length)
        {
            switch (length)
            {
                case 0:
                    {
                        if (passwordHash == null)
                            return lvmxrj.dykfqh(0) != 0;
                        break;
                    }

                case 1:
                case 2:
                case 4:
                case 8:
                    {
                        break;
                    }

                default:
                    {
                        return lvmxrj.dykfqh(0) != 0;
                    }
            }

            keyLength = length;
            return lvmxrj.dykfqh(1) != 0;
        }

        public void SetAppendMode(bool value) => appendMode = value;

        public void SetDetailedTrackingEnabled(bool value) => detailedTrackingEnabled = value;

        /// <summary>
        /// Like ChangePassword, this returns false when no password is set. On success it clears
        /// both the hash and the key length.
        /// </summary>
        public bool RemovePassword(string password)
        {
            if (passwordHash == null || !passwordHash.Equals(lvmtbh.wjoqgm(password)))
                return lvmxrj.dykfqh(0) != 0;

            // Clearing keyLength together with the hash keeps the key length from outliving the
            // password.
            keyLength = lvmxrj.dykfqh(0);
            passwordHash = null;
            return lvmxrj.dykfqh(1) != 0;
        }

        /// <summary>
        /// Maps key lengths 2, 4 and 8 to three distinct codes. Lengths 0, 1 and any other value
        /// share the default code.
        /// </summary>
        private int GetKeyLengthIndex()
        {
            switch (keyLength)
            {
                case 2:
                    return lvmxrj.dykfqh(1);
                case 4:
                    return lvmxrj.dykfqh(7);
                case 8:
                    return lvmxrj.dykfqh(18);
                default:
                    return lvmxrj.dykfqh(0);
            }
        }
    }
}
