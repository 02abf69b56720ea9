/*
 * Looks up license text for a type and validates it. GetLicense first tries the text returned by
 * context.sprxbk, then reads a stream from OpenLicenseStream, and stores any text that validates
 * through context.sprxbl. OpenLicenseStream checks sources in a fixed order: an embedded resource,
 * the static LicenseFilePath, the environment variable named by LicenseFileVariable, the AppDomain
 * license file, and then candidate files in several directories. Each candidate file must exist
 * and must pass the LicenseFileChecking event, whose handlers can veto it.
 * LicenseSignatureVerifier checks a signature over a byte array using a key built from text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class LicenseSignatureVerifier
    {
        /// <summary>
        /// Feeds all of data into the seyqop instance and writes its output into a buffer sized by
        /// seyvvw.vgnykc(49). It then passes that buffer, keyInfo.scgtph converted by the same
        /// jsylwu call, and the signature to ovkjqg, whose bool is returned. A null data argument
        /// throws at data.Length.
        /// </summary>
        public bool Verify(string keyText, byte[] data, byte[] signature)
        {
            seyqjd decoder = new seyqjd();
            byte[] keyBytes = decoder.jsylwu(keyText);
            // keyInfo is built from the converted key bytes, and its members supply the parts of
            // keyParameters and the second input to ovkjqg.
            seyqdp keyInfo = seyqdq.jifnnz(keyBytes);
            seyqob keyParameters = new seyqob(keyInfo.scgtpf.qclrmj(keyBytes), keyInfo.scgtpg);

            seyqnn signer = new seyqnn();
            // The signer must be given keyParameters through ovkjqe before ovkjqg is called.
            signer.ovkjqe(false, keyParameters);
            seyqop digest = new seyqop();
            digest.wxfrjg(data, 0, data.Length);
            byte[] hash = new byte[seyvvw.vgnykc(49)];
            digest.wxfrjh(hash, 0);
            return signer.ovkjqg(hash, new seyqkk(decoder.jsylwu(keyInfo.scgtph)), new seyqkk(signature));
        }
    }

    /// <summary>
    /// Carries one candidate license file path to LicenseFileChecking handlers, which can set
    /// Cancel to reject it.
    /// </summary>
    internal sealed class LicenseFileEventArgs : EventArgs
    {
        private string filePath;

        private bool cancel;

        /// <summary>
        /// The path is required, so a null argument throws ArgumentNullException. Cancel starts
        /// false, so the file is accepted unless a handler sets it.
        /// </summary>
        public LicenseFileEventArgs(string adk)
        {
            if (adk == null)
            {
                throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 61997), seyvvw.vgnykc(399)));
            }
            this.filePath = adk;
        }

        public bool Cancel
        {
            get
            {
                return this.cancel;
            }
            set
            {
                this.cancel = value;
            }
        }

        public string FilePath
        {
            get
            {
                return this.filePath;
            }
        }
    }

    internal sealed class FileLicenseProvider : seyqdl
    {
        public FileLicenseProvider()
        {
        }

        /// <summary>
        /// Sets an instance verifier that ParseLicense copies onto every parsed license. The
        /// parameterless constructor leaves it null, so parsed licenses keep whatever gelvmj value
        /// ptcsrm gave them.
        /// </summary>
        public FileLicenseProvider(seyqgi adl)
        {
            if (adl == null)
            {
                throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 59319), seyvvw.vgnykc(400)));
            }
            this.verifier = adl;
        }

        /// <summary>
        /// Hides the base member with new, so callers holding the base type do not reach this
        /// method. Returns null only when text read from the stream fails validation. If
        /// OpenLicenseStream finds no file, its FileNotFoundException is wrapped in seyqci like
        /// every other exception. An existing seyqci is rethrown unchanged.
        /// </summary>
        public new seyqiv GetLicense(seyqfy context, Type type, object instance)
        {
            seyqiv result = null;
            try
            {
                string text = context.sprxbk(type);
                if (text != null)
                {
                    result = this.ValidateLicense(text, context, type, instance);
                }
                // Falls back to the stream when there is no text from sprxbk or when that text
                // does not validate.
                if (result == null)
                {
                    using (Stream stream = this.OpenLicenseStream(context, type))
                    {
                        text = new StreamReader(stream).ReadToEnd();
                    }
                    if (text != null)
                    {
                        result = this.ValidateLicense(text, context, type, instance);
                    }
                }
                // Only text that produced a license is passed to sprxbl, so text that fails
                // validation is never stored.
                if (result != null)
                {
                    context.sprxbl(type, text);
                }
            }
            catch (Exception ex)
            {
                if (ex is seyqci)
                {
                    throw;
                }
                throw new seyqci(type, instance, ex.Message, ex);
            }
            return result;
        }

        protected seyqiv ValidateLicense(string axwt, seyqfy axwu, Type axwv, object axww)
        {
            // ParseLicense may replace the verifier on the parsed object before wrvhvd checks the
            // text against the context, type and instance.
            return this.ParseLicense(axwt).wrvhvd(axwt, axwu, axwv, axww);
        }

        protected void OnLicenseFileChecking(LicenseFileEventArgs axxj)
        {
            // Copying the delegate to a local means a handler that unsubscribes between the null
            // check and the call cannot cause a NullReferenceException.
            EventHandler<LicenseFileEventArgs> eventHandler = this.LicenseFileChecking;
            if (eventHandler != null)
            {
                eventHandler(this, axxj);
            }
        }

        /// <summary>
        /// SearchPaths, LicenseFilePath and LicenseFileVariable are static, so setting them changes
        /// the lookup for every provider instance.
        /// </summary>
        public static string[] SearchPaths
        {
            get
            {
                return FileLicenseProvider.searchPaths;
            }
            set
            {
                FileLicenseProvider.searchPaths = value;
            }
        }

        public static string LicenseFilePath
        {
            get
            {
                return FileLicenseProvider.licenseFilePath;
            }
            set
            {
                FileLicenseProvider.licenseFilePath = value;
            }
        }

        public static string LicenseFileVariable
        {
            get
            {
                return FileLicenseProvider.licenseFileVariable;
            }
            set
            {
                FileLicenseProvider.licenseFileVariable = value;
            }
        }

        public seyqgi Verifier
        {
            get
            {
                return this.verifier;
            }
            set
            {
                this.verifier = value;
            }
        }

        public event EventHandler<LicenseFileEventArgs> LicenseFileChecking;

        private seyqiy ParseLicense(string adm)
        {
            seyqiy result = seyqiy.ptcsrm(adm);
            if (this.Verifier != null)
            {
                result.gelvmj = this.Verifier;
            }
            return result;
        }

        /// <summary>
        /// Returns the first usable source in priority order and never returns null. The embedded
        /// resource is accepted without the LicenseFileChecking event, but every file on disk must
        /// pass IsUsableLicenseFile.
        /// </summary>
        private Stream OpenLicenseStream(seyqfy adn, Type ado)
        {
            Stream manifestResourceStream = ado.Assembly.GetManifestResourceStream(ado.FullName + seyqsz.gukloc(seyvvz.vgnykm("", 63171), seyvvw.vgnykc(401)));
            if (manifestResourceStream != null)
            {
                return manifestResourceStream;
            }
            string text = FileLicenseProvider.LicenseFilePath;
            if (this.IsUsableLicenseFile(text))
            {
                return new FileStream(text, FileMode.Open, FileAccess.Read, FileShare.Read);
            }
            string value = FileLicenseProvider.LicenseFileVariable;
            string legalLicenseFilePath;
            // The null test duplicates IsNullOrEmpty. An environment variable that is unset gives
            // null, which IsUsableLicenseFile rejects.
            if (value != null && !string.IsNullOrEmpty(value))
            {
                legalLicenseFilePath = Environment.GetEnvironmentVariable(value);
                if (this.IsUsableLicenseFile(legalLicenseFilePath))
                {
                    return new FileStream(legalLicenseFilePath, FileMode.Open, FileAccess.Read, FileShare.Read);
                }
            }
            AppDomainSetup setupInformation = AppDomain.CurrentDomain.SetupInformation;
            if (setupInformation != null && this.IsUsableLicenseFile(setupInformation.LicenseFile))
            {
                return new FileStream(setupInformation.LicenseFile, FileMode.Open, FileAccess.Read, FileShare.Read);
            }
            // Directories are tried in order: SearchPaths, then the assembly's folder from
            // ITypeResolutionService when the context supplies one, then the folder of the type's
            // module.
            List<string> list = new List<string>();
            if (FileLicenseProvider.SearchPaths != null)
            {
                list.AddRange(FileLicenseProvider.SearchPaths);
            }
            if (adn != null)
            {
                // The result of wlvise is cast directly, so a non-null object of another type
                // throws InvalidCastException, which GetLicense wraps in seyqci.
                ITypeResolutionService typeResolutionService = (ITypeResolutionService)adn.wlvise(typeof(ITypeResolutionService));
                if (typeResolutionService != null)
                {
                    string pathOfAssembly = typeResolutionService.GetPathOfAssembly(ado.Assembly.GetName());
                    if (pathOfAssembly != null && pathOfAssembly.Length > 0)
                    {
                        list.Add(Path.GetDirectoryName(pathOfAssembly));
                    }
                }
            }
            legalLicenseFilePath = ado.Module.FullyQualifiedName;
            if (legalLicenseFilePath != null)
            {
                string directoryName = Path.GetDirectoryName(legalLicenseFilePath);
                if (directoryName != null && directoryName.Length > 0)
                {
                    list.Add(directoryName);
                }
            }
            Exception ex = null;
            string name = ado.Assembly.GetName().Name;
            // Each directory is joined with the assembly's simple name and then gets each of three
            // suffixes. For example, directory "lib" and assembly "Foo" give "lib" joined with
            // "Foo", plus each suffix in turn, with the first suffix being the same one used for
            // the resource name.
            foreach (string text2 in list)
            {
                try
                {
                    string text3 = Path.Combine(text2, name);
                    string[] array = new string[]
                    {
                        seyqsz.gukloc(seyvvz.vgnykm("", 63171), seyvvw.vgnykc(401)),
                        seyqsz.gukloc(seyvvz.vgnykm("", 60481), seyvvw.vgnykc(403)),
                        seyqsz.gukloc(seyvvz.vgnykm("", 57737), seyvvw.vgnykc(404))
                    };
                    for (int i = 0; i < array.Length; i++)
                    {
                        string path = text3 + array[i];
                        if (this.IsUsableLicenseFile(path))
                        {
                            return new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
                        }
                    }
                }
                catch (Exception ex2)
                {
                    // An error for one directory does not stop the search. Only the last error
                    // caught is kept, and it becomes the inner exception if no file is found.
                    ex = ex2;
                }
            }
            throw new FileNotFoundException(seyqsz.gukloc(seyvvz.vgnykm("", 60265), seyvvw.vgnykc(405)), ex);
        }

        /// <summary>
        /// Rejects empty paths and missing files before raising the event, so handlers see only
        /// paths that exist. All handlers share one args object, so the Cancel value left by the
        /// last handler to run decides the result.
        /// </summary>
        private bool IsUsableLicenseFile(string adp)
        {
            if (string.IsNullOrEmpty(adp))
            {
                return false;
            }
            if (!File.Exists(adp))
            {
                return false;
            }
            LicenseFileEventArgs args = new LicenseFileEventArgs(adp);
            this.OnLicenseFileChecking(args);
            if (args.Cancel)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Subtracts an offset computed from seyvvw values from the input and switches on the
        /// difference. Differences 0 to 5, 9 to 11 and 18 each return their own expression, and
        /// every other difference returns the default expression.
        /// </summary>
        internal static int ComputeValue(int adq)
        {
            int num = adq;
            switch (num - -(seyvvw.vgnykc(406) ^ seyvvw.vgnykc(407)))
            {
                default:
                    return ~(seyvvw.vgnykc(439) - seyvvw.vgnykc(440)) >> seyvvw.vgnykc(1);
                case 0:
                    return ~((seyvvw.vgnykc(427) >> seyvvw.vgnykc(35)) + seyvvw.vgnykc(428)) - seyvvw.vgnykc(429);
                case 1:
                    return ~-(seyvvw.vgnykc(424) ^ seyvvw.vgnykc(425)) >> seyvvw.vgnykc(7) ^ seyvvw.vgnykc(426);
                case 2:
                    return (-(seyvvw.vgnykc(411) - seyvvw.vgnykc(412)) ^ seyvvw.vgnykc(413)) + seyvvw.vgnykc(414);
                case 3:
                    return ~seyvvw.vgnykc(420) >> seyvvw.vgnykc(2);
                case 4:
                    return -seyvvw.vgnykc(415) - seyvvw.vgnykc(416) - seyvvw.vgnykc(417) >> seyvvw.vgnykc(7);
                case 5:
                    return ~(~seyvvw.vgnykc(408) - seyvvw.vgnykc(409)) + seyvvw.vgnykc(410);
                case 9:
                    return ~(seyvvw.vgnykc(418) + seyvvw.vgnykc(419) >> seyvvw.vgnykc(35));
                case 10:
                    return ((seyvvw.vgnykc(430) ^ seyvvw.vgnykc(431)) - seyvvw.vgnykc(432) + seyvvw.vgnykc(433) ^ seyvvw.vgnykc(434)) - seyvvw.vgnykc(435);
                case 11:
                    return seyvvw.vgnykc(421) - seyvvw.vgnykc(422) + seyvvw.vgnykc(423);
                case 18:
                    return (seyvvw.vgnykc(436) ^ seyvvw.vgnykc(437)) - seyvvw.vgnykc(438);
            }
        }

        /// <summary>
        /// Set per instance through the constructor or Verifier. A null value leaves parsed
        /// licenses unchanged.
        /// </summary>
        private seyqgi verifier;

        private static string[] searchPaths;

        private static string licenseFilePath;

        private static string licenseFileVariable;
    }
}
