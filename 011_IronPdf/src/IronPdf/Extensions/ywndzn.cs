namespace IronPdf.Extensions
{
    using System;
    using System.Text;

    /// <summary>
    /// Password-based protection of report data.
    /// </summary>
    internal sealed class ywndzn : ywndzl, ywndzm
    {
        /// <summary>
        /// The password.
        /// </summary>
        private string password;

        /// <summary>
        /// Encrypt instance of the class.
        /// </summary>
        private ywndzj encryptInstance;

        /// <summary>
        /// Decrypt instance of the class.
        /// </summary>
        private ywndzk decryptInstance;

        /// <summary>
        /// Initializes a new instance of the <see cref="ywndzn"/> class.
        /// </summary>
        /// <param name="password">The password.</param>
        public ywndzn(string password)
        {
            if (password == null)
            {
                throw new ArgumentNullException(nameof(password));
            }

            this.password = password;
        }

        /// <summary>
        /// Get password encrypt instance.
        /// </summary>
        /// <returns>Password encrypt instance.</returns>
        public ywndzj iqjbgn()
        {
            if (this.encryptInstance == null)
            {
                this.encryptInstance = new Password(this.password);
            }

            return this.encryptInstance;
        }

        /// <summary>
        /// Get password decrypt instance.
        /// </summary>
        /// <returns>Password decrypt instance.</returns>
        public ywndzk oebvcd()
        {
            if (this.decryptInstance == null)
            {
                this.decryptInstance = new PassworddeSecurity(this.password);
            }

            return this.decryptInstance;
        }

        /// <summary>
        /// Password encrypt instance.
        /// </summary>
        private sealed class Password : ywndzj
        {
            /// <summary>
            /// The password.
            /// </summary>
            private string password;

            /// <summary>
            /// Initializes a new instance of the <see cref="Password"/> class.
            /// </summary>
            /// <param name="password">The password.</param>
            public Password(string password)
            {
                this.password = password;
            }

            /// <summary>
            /// Encrypt the text with the password.
            /// </summary>
            /// <param name="plainText">The text to encrypt.</param>
            /// <returns>The encrypted results.</returns>
            public string rdrhyz(string plainText)
            {
                if (string.IsNullOrEmpty(plainText))
                {
                    return string.Empty;
                }

                if (string.IsNullOrEmpty(this.password))
                {
                    return plainText;
                }

                byte[] plainTextByteAsArray = ywndwv.uviqpm(Encoding.UTF8.GetBytes(plainText));
                var cipher = new ywnebk();
                var digest = new ywneds(0);
                digest.vraqhc(Encoding.UTF8.GetBytes(this.password), 0, this.password.Length);
                byte[] result = cipher.hjngfj(plainTextByteAsArray, digest.dufhaj);
                var encoder = new ywnedn();
                return encoder.xciuii(result);
            }
        }

        /// <summary>
        /// Decrypt instance of the class.
        /// </summary>
        private sealed class PassworddeSecurity : ywndzk
        {
            /// <summary>
            /// The password.
            /// </summary>
            private string password;

            /// <summary>
            /// Initializes a new instance of the <see cref="PassworddeSecurity"/> class.
            /// </summary>
            /// <param name="password">The password.</param>
            public PassworddeSecurity(string password)
            {
                this.password = password;
            }

            /// <summary>
            /// Decrypt the data with the password.
            /// </summary>
            /// <param name="parametersData">The data you want to decrypt.</param>
            /// <returns>The decrypted results.</returns>
            public string mpdtau(string parametersData)
            {
                if (string.IsNullOrEmpty(parametersData))
                {
                    return string.Empty;
                }

                var encoder = new ywnedn();
                byte[] cipherBytes = encoder.xciuih(parametersData);

                var cipher = new ywnebk();
                var digest = new ywneds(0);
                digest.vraqhc(Encoding.UTF8.GetBytes(this.password), 0, this.password.Length);
                byte[] bytes = ywndwv.uviqpn(cipher.hjngfm(cipherBytes, digest.dufhaj));
                return Encoding.UTF8.GetString(bytes);
            }
        }
    }
}
