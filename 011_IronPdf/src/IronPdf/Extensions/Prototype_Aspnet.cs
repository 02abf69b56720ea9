/*
 * LPprototypeCookie holds a named cookie whose Value is a JSON report. Create parses that report,
 * checks that it has a name and that its "report" field equals the static Token, then reads the
 * "expires", "version3" and "d" fields into a new cookie. When "version3" is true and a password
 * is given, a string "d" is decrypted through LPprototypeCookieCrypto and written back into the
 * report, which then becomes the cookie's Value. Key/value pairs under the "type" object of "d"
 * are copied into Data. LPprototypeCookieCrypto creates one encryptor and one decryptor per
 * password on first use; both hash the password with SHA-256 to make the key, and encrypted text
 * travels as hex.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace IronPdf.Extensions
{
    internal class LPprototypeCookie
    {
        /// <summary>
        /// Only Create fills this, from the "type" object inside the decoded "d" data; cookies
        /// built with a constructor keep it empty.
        /// </summary>
        readonly Dictionary<string, object> _Data;        
        /// <summary>
        /// The constructor always sets this to Token, and nothing in this class changes it later.
        /// </summary>
        string _Hmac;
        string _Name;
        string _Value;
        DateTime? _Expires;
        /// <summary>
        /// Copies the report's "version3" flag and goes back to false once the data has been
        /// decrypted.
        /// </summary>
        bool _HttpOnly;

        public Dictionary<string, object> Data
        {
            get { return _Data; }
        }

        public virtual string Name
        {
            get { return _Name; }
        }

        public virtual string Value
        {
            get { return _Value; }
        }

        public virtual DateTime? Expires
        {
            get { return _Expires; }
            set { _Expires = value; }
        }

        public virtual string Hmac
        {
            get { return _Hmac; }
        }

        public virtual bool HttpOnly
        {
            get { return _HttpOnly; }
        }

        /// <summary>
        /// Passes an empty value on; name must not be null, or ArgumentNullException is thrown.
        /// </summary>
        public LPprototypeCookie(string name) : this(name, String.Empty)
        { }

        public LPprototypeCookie(string name, string value)
        {
            if (name == null) throw new System.ArgumentNullException("name");
            _Name = name;
            _Data = new Dictionary<string, object>();
            _Value = value;
            _Hmac = Token;
        }

        public static LPprototypeCookie Create(string report, string password = null)
        {
            #region Input validation

            if (report == null) throw new System.ArgumentNullException("report");

            #endregion

            // A report that does not decode to a JSON object is rejected just below.
            LPprototypeJsonObject json = LPprototypeJson.Decode(report) as LPprototypeJsonObject;

            if (json == null)
            {
                throw new ArgumentException("report was not in a valid format.");
            }

            string name = (string)json["name"];
            if (String.IsNullOrEmpty(name))
            {
                throw new ArgumentException("report was not in a valid format. The 'name' cannot be null or empty");
            }
            // The report's own "report" field must match Token exactly; any other value is
            // rejected as invalid or expired.
            if ((string)json["report"] != Token)
            {
                throw new ArgumentException("The given report was invalid or has expired. Please create a new report.");
            }

            // The whole report text becomes the cookie's Value, and it is replaced below only
            // after a successful decryption.
            LPprototypeCookie cookie = new LPprototypeCookie(name, report);

            DateTime tempExpires;
            // An expiry that cannot be parsed leaves Expires null instead of raising an error.
            bool result = DateTime.TryParse((string)json["expires"], out tempExpires);

            if (result != false)
            {
                cookie.Expires = tempExpires;
            }

            bool version3 = (bool)json["version3"];

            object data = json["d"];

            cookie._HttpOnly = version3;

            if (data == null)
            {
                throw new ArgumentException("report was not in a valid format. The data cannot be null.");
            }

            if (version3)
            {
                // With no password, a version3 cookie comes back as it is: Value is the raw
                // report, Data is empty and HttpOnly stays true.
                if (String.IsNullOrEmpty(password))
                {
                    return cookie;
                }

                string encryptedData = data as string;

                // If "d" is not a string, no decryption happens and the Data copy below works on
                // the original object.
                if (encryptedData != null)
                {
                    LPprototypeCryptoDecryptor crypto = new LPprototypeCookieCrypto(password).GetDecryptor();

                    if (crypto != null)
                    {
                        try
                        {
                            encryptedData = crypto.Decrypt(encryptedData);
                        }
                        catch (Exception)
                        {
                            // Any exception from Decrypt is reported as a wrong password, and the
                            // original exception is not attached.
                            throw new InvalidOperationException("The password is invalid for this cookie.");
                        }
                    }

                    try
                    {
                        // The decrypted text is parsed back into a JSON object and put in place of
                        // the ciphertext, and the report is marked as no longer version3, so Value
                        // then holds the decrypted form.
                        data = (LPprototypeJsonObject)LPprototypeJson.Decode(encryptedData);
                        json["d"] = data;
                        json["version3"] = false;
                        cookie._HttpOnly = false;
                        json.ContainsMarker = encryptedData.Contains("MARKER_PLACEHOLDER");
                        cookie._Value = json.ToString();
                    }
                    catch (Exception ex)
                    {
                        throw new InvalidOperationException("An error occurred while reading the cookie; ensure it is in a valid format and the password is valid.", ex);
                    }
                }
            }

            try
            {
                // Only a "d" that is a JSON object adds anything to Data; a key already in Data
                // makes Add throw, and that shows up as the InvalidOperationException below.
                LPprototypeJsonObject cookieData = data as LPprototypeJsonObject;

                if (cookieData != null)
                {
                    LPprototypeJsonObject innerData = cookieData["type"] as LPprototypeJsonObject;

                    if (innerData != null)
                    {
                        using (IEnumerator<LPprototypeJsonProperty> innerEnumData = innerData.GetEnumerator())
                        {
                            while (innerEnumData.MoveNext())
                            {
                                var current = innerEnumData.Current;

                                cookie.Data.Add(current.Key, current.Value);
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                throw new InvalidOperationException("An error occurred while reading the cookie", ex);
            }

            return cookie;
        }

        /// <summary>
        /// Overridable hook that does nothing here; Create does not call it.
        /// </summary>
        public virtual void ApplyDefaults()
        { }

        /// <summary>
        /// Create compares a report's "report" field against this, and every constructed cookie
        /// copies it into Hmac.
        /// </summary>
        public static readonly string Token = "TOKEN_PLACEHOLDER";
    }
    internal sealed class LPprototypeCookieCrypto : LPprototypeIEncryptorProvider, LPprototypeIDecryptorProvider
    {
        string _PassWord;
        LPprototypeCryptoEncryptor _Encryptor;
        LPprototypeCryptoDecryptor _Decryptor;

        public LPprototypeCookieCrypto(string passWord)
        {
            if (passWord != null) { }
            else
            {
                throw new System.ArgumentNullException("passWord");
            }
            _PassWord = passWord;
        }

        public LPprototypeCryptoEncryptor GetEncryptor()
        {
            // Made on the first request and reused after that, so repeated calls return the same
            // instance; GetDecryptor works the same way.
            if (_Encryptor == null)
            {
                _Encryptor = new LPprototypeCookieEncryptor(_PassWord);

            }
            return _Encryptor;
        }

        public LPprototypeCryptoDecryptor GetDecryptor()
        {
            if (_Decryptor == null)
            {
                _Decryptor = new LPprototypeCookieDecryptor(_PassWord);

            }
            return _Decryptor;
        }

        private sealed class LPprototypeCookieEncryptor : LPprototypeCryptoEncryptor
        {
            private string _Key;

            /// <summary>
            /// Receives the password from LPprototypeCookieCrypto, which Encrypt hashes into the
            /// key on every call.
            /// </summary>
            public LPprototypeCookieEncryptor(string iv)
            {
                _Key = iv;
            }

            public string Encrypt(string value)
            {
                // Null or empty input gives an empty string.
                if (string.IsNullOrEmpty(value))
                {
                    return string.Empty;
                }

                if (string.IsNullOrEmpty(_Key))
                {
                    return value;
                }

                // The text is encoded as UTF-8 and passed through
                // LPprototypeBase64.LPprototypeGetBytes before encryption; Decrypt reverses this
                // with LPprototypeRestoreBytes after decrypting.
                byte[] input = LPprototypeBase64.LPprototypeGetBytes(System.Text.Encoding.UTF8.GetBytes(value));

                LPprototypeRijndaelManaged rm = new LPprototypeRijndaelManaged();
                LPprototypeSha256Digest _Sha256Digest = new LPprototypeSha256Digest(0);
                // The key is the SHA-256 digest of the password's UTF-8 bytes, and Decrypt makes
                // it the same way, so both sides need the same password.
                _Sha256Digest.LPprototypeComputeHash(System.Text.Encoding.UTF8.GetBytes(_Key), 0, _Key.Length);

                byte[] b = rm.Encrypt(input, _Sha256Digest.Hash);

                LPprototypeHexByteStringConvert hexString = new LPprototypeHexByteStringConvert();

                // The ciphertext is returned as hex, which is the form Decrypt reads.
                var CSfakeReturnableStr = hexString.LPprototypeByteArrayToHexString(b);

                return CSfakeReturnableStr;
            }
        }
        private sealed class LPprototypeCookieDecryptor : LPprototypeCryptoDecryptor
        {
            private string _Key;
            public LPprototypeCookieDecryptor(string iv)
            {
                _Key = iv;
            }


            public string Decrypt(string value)
            {
                // An empty "d" string therefore decrypts to an empty string without touching the
                // cipher.
                if (string.IsNullOrEmpty(value))
                {
                    return string.Empty;
                }

                LPprototypeHexByteStringConvert hexString = new LPprototypeHexByteStringConvert();

                // The input must be a hex string such as Encrypt produces.
                byte[] input = hexString.LPprototypeHexStringToByteArray(value);

                LPprototypeRijndaelManaged rm = new LPprototypeRijndaelManaged();

                LPprototypeSha256Digest _Sha256Digest = new LPprototypeSha256Digest(0);

                _Sha256Digest.LPprototypeComputeHash(System.Text.Encoding.UTF8.GetBytes(_Key), 0, _Key.Length);

                // Undoes Encrypt in reverse order: decrypt with the same hashed key, reverse the
                // LPprototypeBase64 step, then decode the bytes as UTF-8.
                byte[] b = LPprototypeBase64.LPprototypeRestoreBytes(rm.Decrypt(input, _Sha256Digest.Hash));

                var CSfakeReturnableStr = System.Text.Encoding.UTF8.GetString(b);

                return CSfakeReturnableStr;

            }

        }
    }
}
