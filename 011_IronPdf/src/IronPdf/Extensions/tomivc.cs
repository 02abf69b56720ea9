/*
 * Loads a stored report from its text form into an object that holds the report's name, source
 * text, version, optional creation time, protection flag and a dictionary of named values. It also
 * supplies the password-based string cipher used to unlock a protected payload. Create parses the
 * text and checks the name and version entries. When the report is marked protected and a password
 * is given, it decrypts the string payload through tomivh's Decryptor, reparses it and rewrites
 * the parsed document as unprotected. The values dictionary is filled last, from the payload's
 * properties entry.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace IronPdf.Extensions
{
    internal class tomivc
    {
        /// <summary>
        /// Filled only by Create, from the payload's properties entry; an instance built directly
        /// through a constructor keeps it empty.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, object> values;

        private string source;

        private string reportName;

        /// <summary>
        /// Set to skmvqv by the constructor that both constructors end in, and Create rejects text
        /// whose version entry differs, so every instance built here carries skmvqv.
        /// </summary>
        private string version;

        private System.Nullable<System.DateTime> created;

        /// <summary>
        /// Set by Create from the document's flag, and cleared once a string payload has been
        /// decrypted and reparsed; it stays true when no password was supplied.
        /// </summary>
        private bool isProtected;

        public System.Collections.Generic.Dictionary<string, object> ghpucz
        {
            get
            {
                return values;
            }
        }

        public virtual string Name
        {
            get
            {
                return reportName;
            }
        }

        public virtual string uperxm
        {
            get
            {
                return source;
            }
        }

        /// <summary>
        /// Null unless a creation time was parsed; Create sets it only when DateTime.TryParse
        /// succeeds, so an unparsable or null entry leaves it unset instead of failing.
        /// </summary>
        public virtual System.Nullable<System.DateTime> ghpudb
        {
            get
            {
                return created;
            }

            set
            {
                created = value;
            }
        }

        public virtual string ghpudc
        {
            get
            {
                return version;
            }
        }

        public virtual bool ghpudd
        {
            get
            {
                return isProtected;
            }
        }

        /// <summary>
        /// Delegates with an empty content string, so uperxm returns empty rather than null for a
        /// report built from a name alone.
        /// </summary>
        public tomivc(string name)
        : this(
        name,
        string.Empty)
        {
        }

        /// <summary>
        /// A null name is rejected, but an empty one is accepted here; only Create demands a
        /// non-empty name. Content is not checked and may be null.
        /// </summary>
        public tomivc(string name, string content)
        {
            if (name == null)
            {
                throw new System.ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 58717), tomokh.bfpxhg(727)));
            }

            reportName = name;

			values = new System.Collections.Generic.Dictionary<string, object>();

            source = content;

            version = skmvqv;
        }

        /// <summary>
        /// Returns the report even when it stays locked: with the protected flag set and a null or
        /// empty password, no decryption is attempted and the values dictionary is left empty.
        /// Failures while decrypting, reparsing or copying properties are rethrown as
        /// InvalidOperationException.
        /// </summary>
        public static tomivc Create(string report, string password = null)
        {
            object payload;

            if (report == null)
            {
                throw new System.ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 63673), tomokh.bfpxhg(728)));
            }

            // The parse result must be a tomiwk, since it is indexed by string keys below; any
            // other result gives an ArgumentException.
            var document = tomiwh.jxdkux(report) as tomiwk;

            if (document == null)
            {
                throw new System.ArgumentException(tomjhj.qbxjsf(tomokk.bfpxhq("", 60736), tomokh.bfpxhg(729)));
            }

            string name = (string)document[tomjhj.qbxjsf(tomokk.bfpxhq("", 58363), tomokh.bfpxhg(730))];

            if (string.IsNullOrEmpty(name))
            {
                throw new System.ArgumentException(tomjhj.qbxjsf(tomokk.bfpxhq("", 57426), tomokh.bfpxhg(731)));
            }

            // The version entry must equal skmvqv exactly, by ordinal string comparison.
            if ((string)document[tomjhj.qbxjsf(tomokk.bfpxhq("", 62138), tomokh.bfpxhg(732))] != skmvqv)
            {
                throw new System.ArgumentException(tomjhj.qbxjsf(tomokk.bfpxhq("", 63183), tomokh.bfpxhg(635)));
            }

            // The original text is kept as the source; it is replaced below only when a protected
            // string payload is decrypted.
            tomivc result = new tomivc(name, report);

            System.DateTime created;
            bool hasCreated = System.DateTime.TryParse((string)document[tomjhj.qbxjsf(tomokk.bfpxhq("", 62144), tomokh.bfpxhg(733))], out created);
            if (hasCreated)
            {
                result.ghpudb = (System.DateTime?)created;
            }

            bool protect = (bool)document[tomjhj.qbxjsf(tomokk.bfpxhq("", 63737), tomokh.bfpxhg(734))];

            payload = document[tomjhj.qbxjsf(tomokk.bfpxhq("", 61377), tomokh.bfpxhg(735))];

            // Set before the payload check and the password test, so the early return for a
            // missing password hands back a result still marked protected.
            result.isProtected = protect;

            // A payload entry is required even for an unprotected report.
            if (payload == null)
            {
                throw new System.ArgumentException(tomjhj.qbxjsf(tomokk.bfpxhq("", 61083), tomokh.bfpxhg(736)));
            }

            if (protect)
            {
                if (string.IsNullOrEmpty(password))
                {
                    return result;
                }

                // Only a string payload is decrypted; a protected payload of another type skips
                // decryption and goes straight to the property copy below.
                string value = payload as string;

                if (value != null)
                {
                    // omamqo creates its Decryptor on first call, so a fresh tomivh yields one
                    // here; an exception from decryption becomes an InvalidOperationException that
                    // does not carry the inner exception.
                    tomive decryptor = new tomivh(password).omamqo();

                    if (decryptor != null)
                    {
                        try
                        {
                            value = decryptor.uaxydr(value);
                        }
                        catch (System.Exception)
                        {
                            throw new System.InvalidOperationException(tomjhj.qbxjsf(tomokk.bfpxhq("", 62141), tomokh.bfpxhg(737)));
                        }
                    }

                    try
                    {
                        // The decrypted text must itself parse to a tomiwk; a failed parse or cast
                        // is caught below and rethrown with the inner exception attached.
                        payload = (tomiwk)tomiwh.jxdkux(value);

                        // The source is taken from the document's text form before the flag and
                        // payload entries below are rewritten.
                        result.source = document.ToString();
                        // fvhxvz records whether the decrypted text contains the string built on
                        // this line.
                        document.fvhxvz = value.Contains(tomjhj.qbxjsf(tomokk.bfpxhq("", 63372), tomokh.bfpxhg(738)));

                        result.isProtected = false;

                        // The in-memory document is moved to the unprotected state, with the
                        // parsed object in place of the encrypted string.
                        document[tomjhj.qbxjsf(tomokk.bfpxhq("", 63737), tomokh.bfpxhg(734))] = false;

                        document[tomjhj.qbxjsf(tomokk.bfpxhq("", 61377), tomokh.bfpxhg(735))] = payload;
                    }
                    catch (System.Exception ex)
                    {
                        throw new System.InvalidOperationException(tomjhj.qbxjsf(tomokk.bfpxhq("", 63623), tomokh.bfpxhg(739)), ex);
                    }
                }
            }

            try
            {
                // After decryption, payload holds the parsed object; for an unprotected report it
                // is the original entry.
                var contents = payload as tomiwk;

                if (contents != null)
                {
                    var properties = contents[tomjhj.qbxjsf(tomokk.bfpxhq("", 60968), tomokh.bfpxhg(740))] as tomiwk;

                    if (properties != null)
                    {
                        foreach (var entry in properties)
                        {
                            // Each entry's kftyyy becomes the key and kftyyz the value;
                            // Dictionary.Add throws on a repeated key, which is rethrown below as
                            // InvalidOperationException.
                            result.ghpucz.Add(entry.kftyyy, entry.kftyyz);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw new System.InvalidOperationException(tomjhj.qbxjsf(tomokk.bfpxhq("", 63688), tomokh.bfpxhg(741)), ex);
            }

            return result;
        }

        /// <summary>
        /// Does nothing here; it is virtual so a derived class can supply its own behavior.
        /// </summary>
        public virtual void xupaal()
        {
        }

        /// <summary>
        /// The single accepted version string, written into every instance by the constructor and
        /// compared against by Create.
        /// </summary>
        public static readonly string skmvqv = tomjhj.qbxjsf(tomokk.bfpxhq("", 62349), tomokh.bfpxhg(742));

    }

    /// <summary>
    /// Builds the string cipher pair for one password; ctwxrd and omamqo each create their object
    /// on first use and return that same object afterward.
    /// </summary>
    internal sealed class tomivh : tomivf, tomivg
    {
        private string key;

        private tomivd encryptor;

        private tomive decryptor;

        /// <summary>
        /// Null is rejected, but an empty password is accepted; the Encryptor then returns text
        /// unchanged.
        /// </summary>
        public tomivh(string password)
        {
            if (password == null)
            {
                throw new System.ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 61634), tomokh.bfpxhg(743)));
            }

            key = password;
        }

        public tomivd ctwxrd()
        {
            if (encryptor == null)
            {
                encryptor = new Encryptor(key);
            }

            return encryptor;
        }

        public tomive omamqo()
        {
            if (decryptor == null)
            {
                decryptor = new Decryptor(key);
            }

            return decryptor;
        }

        private sealed class Encryptor : tomivd
        {
            private string password;

            public Encryptor(string password)
            {
                this.password = password;
            }

            /// <summary>
            /// Empty text gives an empty string, and an empty password returns the text unchanged.
            /// Otherwise the UTF-8 bytes pass through tomira.uessos, go to stbfyh with the urbnin
            /// value built from the password bytes, and come back as a string from tomixj.xusfez.
            /// </summary>
            public string rldgxn(string text)
            {
                if (string.IsNullOrEmpty(text))
                {
                    return string.Empty;
                }

                if (string.IsNullOrEmpty(password))
                {
                    return text;
                }

                var value = tomira.uessos(System.Text.Encoding.UTF8.GetBytes(text));

                tomiwc cipher = new tomiwc();

                tomixt keyBuilder = new tomixt(0);
                keyBuilder.sbvjye(System.Text.Encoding.UTF8.GetBytes(password), 0, password.Length);

                var raw = cipher.stbfyh(value, keyBuilder.urbnin);

                tomixj encoder = new tomixj();

                return encoder.xusfez(raw);
            }
        }

        private sealed class Decryptor : tomive
        {
            private string password;

            public Decryptor(string password)
            {
                this.password = password;
            }

            /// <summary>
            /// Runs rldgxn's steps in reverse order: xusfey, then stbfyk with a value built from
            /// the password the same way, then uessot, then UTF-8 decoding. Unlike rldgxn there is
            /// no empty-password pass-through; Create returns before decrypting when the password
            /// is empty.
            /// </summary>
            public string uaxydr(string text)
            {
                if (string.IsNullOrEmpty(text))
                {
                    return string.Empty;
                }
                tomixj encoder = new tomixj();

                var value = encoder.xusfey(text);

                tomiwc cipher = new tomiwc();

                tomixt keyBuilder = new tomixt(0);
                keyBuilder.sbvjye(System.Text.Encoding.UTF8.GetBytes(password), 0, password.Length);

                var raw = tomira.uessot(cipher.stbfyk(value, keyBuilder.urbnin));

                return System.Text.Encoding.UTF8.GetString(raw);
            }
        }
    }
}
