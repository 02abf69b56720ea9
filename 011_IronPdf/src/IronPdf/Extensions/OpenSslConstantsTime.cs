namespace IronPdf.Extensions
{
    /// <summary>
    ///     Define several cryptographic constants
    /// </summary>
    internal sealed class OpenSslConstantsTime
    {
        /// <summary>
        ///     The MD5 digest
        /// </summary>
        public const int Md5Digest = 8;

        /// <summary>
        ///     The SHA-1 digest
        /// </summary>
        public const int Sha1Digest = 7;

        /// <summary>
        ///     The DSS
        /// </summary>
        public const int DsaSha = 4;

        /// <summary>
        ///     The master secret
        /// </summary>
        public const int MasterSecretConst = 9;

        /// <summary>
        ///     The key exponent argument
        /// </summary>
        public const int KeyExpArgConst = 6;

        /// <summary>
        ///     The block finished
        /// </summary>
        public const int BlockFinished = 5;

        /// <summary>
        ///     The SSL control set certificate
        /// </summary>
        public const int SslCtrlSetCertCert = 12;

        /// <summary>
        ///     The SSL control set SRP verify parameter
        /// </summary>
        public const int SslCtrlSetSrpVerifyParam = 14;

        /// <summary>
        ///     The SSL control set anonymous Diffie-Hellman parameter
        /// </summary>
        public const int SslCtrlSetAnonDhParam = 11;

        /// <summary>
        ///     The password cache integer
        /// </summary>
        public const int PasswordCacheInteger = 10;

        /// <summary>
        ///     The exit success
        /// </summary>
        public const int ExitSuccess = 0;

        /// <summary>
        ///     The key generation quiet
        /// </summary>
        public const int KeyGenerationQuiet = 1;

        /// <summary>
        ///     The key generation silent
        /// </summary>
        public const int KeyGenerationSilent = 2;

        /// <summary>
        ///     The key generation standard
        /// </summary>
        public const int KeyGenerationStandard = 3;

        /// <summary>
        ///     The verify parameter field check
        /// </summary>
        public const int VerifyParamFieldCheck = 15;

        /// <summary>
        ///     The SSL control set verify parameter
        /// </summary>
        public const int SslCtrlSetVerifyParam = 13;

        /// <summary>
        ///     The number of key types
        /// </summary>
        public const int NumKeyTypes = 15;

        /// <summary>
        ///     The undefined key type
        /// </summary>
        public const int KeyTypeUndefined = -1;
    }
}
