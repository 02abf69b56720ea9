using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal sealed class HexExtensions
    {
        private static readonly char[] HexDigits;

        private HexExtensions()
        {
        }

        /// <summary>
        /// Converts a byte array to a string.
        /// </summary>
        /// <param name="buffer">The byte array to convert.</param>
        /// <returns>The hex representation of the byte array.</returns>
        internal static string ToHex(byte[] buffer)
        {
            // Converts the whole array. buffer.Length is read before the null check in the
            // overload, so a null buffer throws here instead of returning null.
            return ToHex(buffer, 0, (uint)buffer.Length);
        }

        /// <summary>
        /// Converts a byte array to a string.
        /// </summary>
        /// <param name="buffer">The byte array to convert.</param>
        /// <param name="offset">The index where the conversion should start in the byte array.</param>
        /// <param name="end">The index where the conversion stops in the byte array.</param>
        /// <returns>The hex representation of the byte array, or null when the array is null.</returns>
        internal static string ToHex(byte[] buffer, uint offset, uint end)
        {
            if (buffer == null)
            {
                return null;
            }

            // Two characters per byte: offset 2, end 5 gives three bytes and a six-character
            // string. When end is less than offset, the uint subtraction wraps and the cast to int
            // turns negative, so the allocation throws.
            char[] chars = new char[(int)(end - offset) * 2];
            uint position = 0;
            for (uint index = offset; index < end; index++)
            {
                // The high nibble (mask 240, shifted by 4) is written before the low nibble (mask
                // 15), so 0xA7 becomes 'A' then '7' in the output, with the casing taken from
                // HexDigits.
                uint digit = (uint)((buffer[(int)index] & 240) >> 4);
                chars[(int)position++] = HexDigits[(int)digit];
                digit = (uint)(buffer[(int)index] & 15);
                chars[(int)position++] = HexDigits[(int)digit];
            }

            return new string(chars);
        }
    }

    /// <summary>
    /// Provides data for the Guard.Guarded event.
    /// </summary>
    internal sealed class GuardedEventArgs : EventArgs
    {
        private string fileName;
        private bool cancel;

        /// <summary>
        /// Gets or sets a value indicating whether the license file should be skipped.
        /// </summary>
        public bool Cancel
        {
            get
            {
                return cancel;
            }

            set
            {
                cancel = value;
            }
        }

        /// <summary>
        /// Gets the name of the license file being checked.
        /// </summary>
        public string FileName
        {
            get
            {
                return fileName;
            }
        }

        /// <summary>
        /// Initializes a new instance of the GuardedEventArgs class and assigns the fileName parameter to the FileName property.
        /// </summary>
        /// <param name="fileName">
        /// A String value representing the name of the license file being checked.
        /// </param>
        public GuardedEventArgs(string fileName)
        {
            // FileName is never null, so listeners can use it without a check.
            if (fileName == null)
            {
                throw new ArgumentNullException("fileName");
            }

            this.fileName = fileName;
        }
    }

    /// <summary>
    /// Provides a default implementation of the IGuard interface that reads license keys from resources and files.
    /// </summary>
    internal sealed class Guard : IGuard
    {
        private GuardVerifier verifier;
        /// <summary>
        /// The static settings below are shared by every Guard instance in the process.
        /// </summary>
        private static string[] searchPaths;
        private static string licenseFile;
        private static string environmentVariable;

        /// <summary>
        /// Gets or sets additional directories searched for license files.
        /// </summary>
        public static string[] SearchPaths
        {
            get
            {
                return searchPaths;
            }

            set
            {
                searchPaths = value;
            }
        }

        /// <summary>
        /// Gets or sets the path of a license file that is checked first.
        /// </summary>
        public static string LicenseFile
        {
            get
            {
                return licenseFile;
            }

            set
            {
                licenseFile = value;
            }
        }

        /// <summary>
        /// Gets or sets the name of an environment variable holding the path of a license file.
        /// </summary>
        public static string EnvironmentVariable
        {
            get
            {
                return environmentVariable;
            }

            set
            {
                environmentVariable = value;
            }
        }

        /// <summary>
        /// Gets or sets the verifier assigned to parsed license keys.
        /// </summary>
        public GuardVerifier Verifier
        {
            get
            {
                return verifier;
            }

            set
            {
                verifier = value;
            }
        }

        /// <summary>
        /// Occurs when a license file has been found, before it is used.
        /// </summary>
        public event EventHandler<GuardedEventArgs> Guarded;

        public Guard()
        {
        }

        public Guard(GuardVerifier verifier)
        {
            if (verifier == null)
            {
                throw new ArgumentNullException(StringCipher.Decrypt(StringPool.Get(66809), IntPool.Get(1163)));
            }

            this.verifier = verifier;
        }

        public GuardLicense GetLicense(GuardContext context, Type type, object instance)
        {
            // Order of sources: the key saved in the context, then a resource or file. The first
            // key that produces a license is saved back to the context.
            GuardLicense license = null;
            try
            {
                string key = context.GetSavedLicenseKey(type);
                if (key != null)
                {
                    license = CreateLicense(key, context, type, instance);
                }

                if (license == null)
                {
                    // OpenLicenseStream either returns a stream or throws FileNotFoundException,
                    // and that exception becomes a GuardedException in the catch below.
                    Stream stream = OpenLicenseStream(context, type);
                    try
                    {
                        key = new StreamReader(stream).ReadToEnd();
                    }
                    finally
                    {
                        if (stream != null)
                        {
                            stream.Dispose();
                        }
                    }

                    if (key != null)
                    {
                        license = CreateLicense(key, context, type, instance);
                    }
                }

                // Only a key that produced a license is saved back to the context.
                if (license != null)
                {
                    context.SetSavedLicenseKey(type, key);
                }
            }
            catch (Exception exception)
            {
                // A GuardedException from a nested call is rethrown as is. Any other exception is
                // wrapped once, together with the type and the instance.
                if (exception is GuardedException)
                {
                    throw;
                }

                throw new GuardedException(type, instance, exception.Message, exception);
            }

            return license;
        }

        protected GuardLicense CreateLicense(string key, GuardContext context, Type type, object instance)
        {
            return ParseKey(key).CreateLicense(key, context, type, instance);
        }

        protected void OnGuarded(GuardedEventArgs e)
        {
            // The delegate is copied to a local before the null test, so a handler removed
            // concurrently cannot cause a null invocation.
            EventHandler<GuardedEventArgs> handler = Guarded;
            if (handler != null)
            {
                handler.Invoke(this, e);
            }
        }

        private GuardKey ParseKey(string key)
        {
            GuardKey guardKey = GuardKey.Parse(key);
            // A null Verifier leaves whatever verifier GuardKey.Parse assigned to the key.
            if (Verifier != null)
            {
                guardKey.Verifier = Verifier;
            }

            return guardKey;
        }

        private Stream OpenLicenseStream(GuardContext context, Type type)
        {
            // An embedded resource named after the type's full name comes first. It is returned
            // without raising Guarded, so listeners cannot reject it.
            Stream resource = type.Assembly.GetManifestResourceStream(type.FullName + StringCipher.Decrypt(StringPool.Get(66711), IntPool.Get(1095)));
            if (resource != null)
            {
                return resource;
            }

            // Precedence after the resource: the LicenseFile property, then the file named by the
            // environment variable, then each search directory, then the module's directory.
            string file = LicenseFile;
            if (IsAcceptedFile(file))
            {
                return new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read);
            }

            string variable = EnvironmentVariable;
            if (variable != null)
            {
                if (!string.IsNullOrEmpty(variable))
                {
                    string path = Environment.GetEnvironmentVariable(variable);
                    if (IsAcceptedFile(path))
                    {
                        return new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
                    }
                }
            }

            // SearchPaths are searched before the module directory, so a match in a configured
            // directory wins over a file next to the library.
            List<string> directories = new List<string>();
            if (SearchPaths != null)
            {
                directories.AddRange(SearchPaths);
            }

            string modulePath = type.GetTypeInfo().Module.FullyQualifiedName;
            if (modulePath != null)
            {
                string directory = Path.GetDirectoryName(modulePath);
                if (directory != null && directory.Length > 0)
                {
                    directories.Add(directory);
                }
            }

            Exception lastError = null;
            string assemblyName = type.GetTypeInfo().Assembly.GetName().Name;
            // In each directory, the extensions are tried in array order against the assembly's
            // simple name. The first file that passes IsAcceptedFile is opened.
            foreach (string directory in directories)
            {
                try
                {
                    string basePath = Path.Combine(directory, assemblyName);
                    string[] extensions = new string[3];
                    extensions[0] = StringCipher.Decrypt(StringPool.Get(66711), IntPool.Get(1095));
                    extensions[1] = StringCipher.Decrypt(StringPool.Get(66699), IntPool.Get(1164));
                    extensions[2] = StringCipher.Decrypt(StringPool.Get(66643), IntPool.Get(1165));
                    for (int index = 0; index < extensions.Length; index++)
                    {
                        string path = basePath + extensions[index];
                        if (IsAcceptedFile(path))
                        {
                            return new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
                        }
                    }
                }
                catch (Exception exception)
                {
                    lastError = exception;
                }
            }

            // Reached when no source yielded a file. lastError is null if no directory threw.
            throw new FileNotFoundException(StringCipher.Decrypt(StringPool.Get(66624), IntPool.Get(1166)), lastError);
        }

        /// <summary>
        /// A path is accepted only if it is non-empty, exists, and no Guarded listener set Cancel.
        /// Because of this, the event fires only for files that exist.
        /// </summary>
        private bool IsAcceptedFile(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return false;
            }

            if (!File.Exists(path))
            {
                return false;
            }

            // A new args object is created per candidate, so Cancel set for one file does not
            // carry over to the next.
            GuardedEventArgs args = new GuardedEventArgs(path);
            OnGuarded(args);
            if (args.Cancel)
            {
                return false;
            }

            return true;
        }
    }
}
