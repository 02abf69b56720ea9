using System;

namespace IronPdf.Extensions
{
    /// <summary>Represents the arguments that are passed to event handlers that supply an encryption key.</summary>
    internal sealed class EncryptionKeyEventArgs : EventArgs
    {
        /// <summary>Provides storage for <see cref="Password" />.</summary>
        private readonly string _password;

        /// <summary>Provides storage for <see cref="EncryptionKey" />.</summary>
        private PdfEncryptionKey _encryptionKey;

        /// <summary>Gets the password of the user.</summary>
        public string Password => _password;

        /// <summary>
        /// Gets or sets the encryption key that can be used to decrypt a document.
        /// </summary>
        public PdfEncryptionKey EncryptionKey
        {
            // Stays null until a handler assigns a key, so the raiser must treat null as "no key
            // supplied".
            get => _encryptionKey;
            set => _encryptionKey = value;
        }

        /// <summary>Initializes a new instance of the <see cref="EncryptionKeyEventArgs" /> class.</summary>
        /// <param name="password">The password of the user.</param>
        public EncryptionKeyEventArgs(string password)
        {
            // A null password is rejected here, so Password is never null for handlers, though it
            // may be empty.
            if (password == null)
            {
                throw new ArgumentNullException("password");
            }

            // Set once in the constructor and read-only afterwards, so every handler sees the same
            // password.
            _password = password;
        }
    }
}
