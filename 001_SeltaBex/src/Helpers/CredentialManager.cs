using System;
using System.Net;
using System.Runtime.InteropServices;
using System.Security;
using Alchemy.Cryptography;
using Alchemy.Logging;
using Alchemy.RestApi.Interfaces;
using Alchemy.RestApi.Models;
using SeltaBex.Rest;

namespace SeltaBex.Helpers
{
    /// <summary>
    /// The user's sign-in to the course manager: its address, the long-life token the sign-in
    /// handed back, and the user name and password an older version stored (the legacy
    /// credentials that LongLifeTokens trades for a token). They live in the user's registry
    /// under the Creator's key; the token and password are kept encrypted for this user.
    /// </summary>
    public sealed class CredentialManager
    {
        private const string ManagerUrlValue = "ManagerUrl";
        private const string ManagerTokenValue = "ManagerToken";
        private const string UsernameValue = "Username";
        private const string PasswordValue = "Password";

        public static CredentialManager Instance { get; } = new CredentialManager();

        public string SessionUsername { get; private set; }

        public SecureString SessionPassword { get; private set; }

        private CredentialManager()
        {
            SessionUsername = Read(UsernameValue);
            SessionPassword = ToSecureString(Unprotect(Read(PasswordValue)));
        }

        public string GetManagerUrl() => Read(ManagerUrlValue) ?? string.Empty;

        public void SaveManagerUrl(string managerUrl) => Write(ManagerUrlValue, managerUrl);

        public string GetManagerToken() => Unprotect(Read(ManagerTokenValue));

        public void SaveManagerToken(string token) => Write(ManagerTokenValue, Protect(token));

        /// <summary>
        /// The stored token as the REST calls take it, or null when the user has not signed in.
        /// </summary>
        public IAuthenticationToken GetAuthenticationToken()
        {
            var token = GetManagerToken();
            return string.IsNullOrEmpty(token) ? null : new AuthenticationToken { token = token };
        }

        /// <summary>
        /// Signs in afresh with the session's user name and password.
        /// </summary>
        public IAuthenticationToken GetLoginToken()
        {
            return new RestService().GetLoginToken(GetManagerUrl(), SessionUsername, SessionPassword,
                out HttpStatusCode _, out string _, out IErrorResponse _);
        }

        /// <summary>
        /// Reads the user behind the stored token from the manager and takes their name as the
        /// session's; the name stays as it was when the manager gives none.
        /// </summary>
        public void SetUserDetails()
        {
            var user = new RestService().GetUserDetails(GetManagerUrl(), GetAuthenticationToken(),
                out HttpStatusCode _, out string _, out IErrorResponse _);
            if (!string.IsNullOrEmpty(user?.username))
                SessionUsername = user.username;
        }

        /// <summary>
        /// Signs the user out: the token and the session's name and password go.
        /// </summary>
        public void ClearCredentials()
        {
            Delete(ManagerTokenValue);
            SessionUsername = null;
            SessionPassword = null;
        }

        /// <summary>
        /// Removes the stored user name and password, and the password from the session.
        /// </summary>
        public void ClearLegacyCredentials()
        {
            Delete(UsernameValue);
            Delete(PasswordValue);
            SessionPassword = null;
        }

        public string ConvertSecureString(SecureString value)
        {
            if (value == null)
                return string.Empty;
            var ptr = Marshal.SecureStringToGlobalAllocUnicode(value);
            try
            {
                return Marshal.PtrToStringUni(ptr);
            }
            finally
            {
                Marshal.ZeroFreeGlobalAllocUnicode(ptr);
            }
        }

        private static SecureString ToSecureString(string value)
        {
            if (string.IsNullOrEmpty(value))
                return null;
            var secure = new SecureString();
            foreach (var c in value)
                secure.AppendChar(c);
            secure.MakeReadOnly();
            return secure;
        }

        private static string Protect(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            return new Encryption().Encrypt(value);
        }

        private static string Unprotect(string value)
        {
            if (string.IsNullOrEmpty(value))
                return string.Empty;
            try
            {
                return new Encryption().Decrypt(value);
            }
            catch (Exception ex)
            {
                Logger.Log(ex, typeof(CredentialManager), LoggingLevel.Error);
                return string.Empty;
            }
        }

        private static string Read(string name) => RegistryManager.GetValue(name, null);

        private static void Write(string name, string value) => RegistryManager.SetValue(name, value ?? string.Empty);

        private static void Delete(string name) => RegistryManager.DeleteValue(name);
    }
}
