using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Keeps track of the first usage, the last usage and the usage count of the application in an encrypted key file of the isolated storage.
    /// </summary>
    internal sealed class UsageTracker
    {
        private UsageData usage;

        private string keyName;

        /// <summary>
        /// Indicates whether the stored key file could not be read.
        /// </summary>
        private bool isCorrupted;

        /// <summary>
        /// Indicates whether the stored timestamps lie after the current time.
        /// </summary>
        private bool isClockTampered;

        /// <summary>
        /// Initializes a new instance and updates the key file of the specified application.
        /// </summary>
        /// <exception cref="ArgumentNullException"></exception>
        public UsageTracker(string applicationName)
        {
            if (applicationName == null)
            {
                throw new ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(130577), dquyjj.rdaihh(2087)));
            }

            usage = new UsageData();

            keyName = string.Format(dquqez.aijqhi(dquyji.rdaihe(130622), dquyjj.rdaihh(2088)), dqupvn.ysgbei(applicationName));

            // Every construction records one usage.
            Update();
        }

        /// <summary>
        /// Gets a value indicating whether the stored key file could not be read.
        /// </summary>
        public bool IsCorrupted
        {
            get
            {
                return isCorrupted;
            }
        }

        /// <summary>
        /// Gets the initial timestamp.
        /// </summary>
        public DateTime FirstUsage
        {
            get
            {
                return usage.FirstUsage;
            }
        }

        /// <summary>
        /// Gets the current timestamp.
        /// </summary>
        public DateTime LastUsage
        {
            get
            {
                return usage.LastUsage;
            }
        }

        /// <summary>
        /// Gets the number of recorded usages of the application.
        /// </summary>
        public int UsageCount
        {
            get
            {
                return usage.UsageCount;
            }
        }

        /// <summary>
        /// Prevents two instances of the same application to access the key file for being updated at the same time.
        /// </summary>
        public void Update()
        {
            // The named mutex is shared across processes, so concurrent instances serialize their
            // read-modify-write of the same key file.
            using (var a = new Mutex(false, keyName))
            {
                a.WaitOne();

                try
                {
                    UpdateStorage();
                }
                finally
                {
                    a.ReleaseMutex();
                }
            }
        }

        /// <summary>
        /// Manages the key file, that can be used to measure the usage time of the application.
        /// </summary>
        private void UpdateStorage()
        {
            using (var a = GetStorage())
            {
                if (a.FileExists(keyName))
                {
                    Load(a);

                    // An unreadable file is left untouched rather than overwritten, and the
                    // in-memory values stay at the constructor defaults.
                    if (IsCorrupted)
                    {
                        return;
                    }
                }

                UpdateAndSave(a);
            }
        }

        /// <summary>
        /// Gets an isolated storage of the application.
        /// The storage tries to open first the user storage and, if it fails, the machine storage.
        /// </summary>
        private IsolatedStorageFile GetStorage()
        {
            try
            {
                return IsolatedStorageFile.GetUserStoreForAssembly();
            }
            catch (Exception)
            {
                // The machine store is used only when opening the user store throws.
                return IsolatedStorageFile.GetMachineStoreForAssembly();
            }
        }

        /// <summary>
        /// Loads the key file for later usage.
        /// </summary>
        /// <param name="storage">The isolated storage where the key file is contained.</param>
        /// <exception cref="T:System.IO.IOException">An I/O error occurred while opening the key file for reading.</exception>
        private void Load(IsolatedStorageFile storage)
        {
            try
            {
                usage = Read(keyName, storage);
            }
            catch (IOException)
            {
                throw;
            }
            catch (Exception)
            {
                isCorrupted = true;
            }
        }

        /// <summary>
        /// Modifies and saves the application key file.
        /// </summary>
        /// <param name="storage">The isolated storage where the key file is contained.</param>
        private void UpdateAndSave(IsolatedStorageFile storage)
        {
            UpdateUsage();

            Write(keyName, storage);
        }

        /// <summary>
        /// Modifies the key file.
        /// </summary>
        private void UpdateUsage()
        {
            // The count is raised before the clock checks, so runs with inconsistent timestamps
            // are still counted and saved. It is an unchecked int, so it wraps to a negative value
            // past int.MaxValue.
            ++usage.UsageCount;

            if (usage.FirstUsage > usage.LastUsage)
            {
                isClockTampered = true;
                return;
            }

            var now = DateTime.UtcNow;

            // When either stored timestamp lies in the future, LastUsage is left unchanged.
            if (usage.FirstUsage > now || usage.LastUsage > now)
            {
                isClockTampered = true;
                return;
            }

            usage.LastUsage = now;
        }

        /// <summary>
        /// Saves the key file.
        /// </summary>
        /// <param name="name">The name of the key file.</param>
        /// <param name="storage">The isolated storage where the key file is contained.</param>
        /// <exception cref="T:System.IO.IOException">An I/O error occurred while writing the key file.</exception>
        private void Write(string name, IsolatedStorageFile storage)
        {
            var a = CreateCipher(name);
            // FileMode.Create truncates any previous file before it is rewritten.
            using (var stream = new IsolatedStorageFileStream(name, FileMode.Create, FileAccess.ReadWrite, storage))
            using (var cryptoStream = new CryptoStream(stream, a.CreateEncryptor(), CryptoStreamMode.Write))
            {
                var writer = new BinaryWriter(cryptoStream);
                // The field order must match Read: 8 + 8 + 4 = 20 plaintext bytes.
                writer.Write(usage.FirstUsage.ToBinary());
                writer.Write(usage.LastUsage.ToBinary());
                writer.Write(usage.UsageCount);
            }
        }

        /// <summary>
        /// Creates the encryption of the key file.
        /// </summary>
        /// <param name="name">The name the key is derived from.</param>
        /// <exception cref="CryptographicException">An error occurred during the verification of the derived key.</exception>
        private static DESCryptoServiceProvider CreateCipher(string name)
        {
            var a = new DESCryptoServiceProvider();

            // For DES the smallest legal key is 64 bits, so this is 8 bytes.
            var keySize = a.LegalKeySizes[0].MinSize / 8;

            var key = Encoding.ASCII.GetBytes(name);

            // Names longer than 8 ASCII bytes are truncated, and shorter ones are padded with zero
            // bytes.
            Array.Resize(ref key, keySize);

            for (var index = 0; index < key.Length; ++index)
            {
                // Bytes are rewritten in place, so from index 1 on, key[0] is the already
                // transformed value, and the byte cast keeps only the low 8 bits. For a name
                // starting "AB": key[0] = -24*65 = -1560, which wraps to 232; key[1] = 2*66 -
                // 26*232 = -5900, which wraps to 244. Read and Write must derive identical bytes,
                // or stored files can no longer be decrypted.
                key[index] = (byte)((2 * key[index]) - (26 * key[0]));
            }

            // The same derived bytes serve as both IV and key.
            a.IV = key;
            a.Key = key;

            return a;
        }

        /// <summary>
        /// Restores the key file from the isolated storage.
        /// </summary>
        /// <param name="name">The name of the file.</param>
        /// <param name="storage">The isolated storage where the key file is contained.</param>
        /// <returns>The usage data read from the key file.</returns>
        private static UsageData Read(string name, IsolatedStorageFile storage)
        {
            var a = new UsageData();
            var cipher = CreateCipher(name);
            using (var stream = new IsolatedStorageFileStream(name, FileMode.Open, FileAccess.Read, storage))
            using (var cryptoStream = new CryptoStream(stream, cipher.CreateDecryptor(), CryptoStreamMode.Read))
            {
                var reader = new BinaryReader(cryptoStream);

                a.FirstUsage = DateTime.FromBinary(reader.ReadInt64());
                a.LastUsage = DateTime.FromBinary(reader.ReadInt64());
                a.UsageCount = reader.ReadInt32();
            }

            return a;
        }

        private sealed class UsageData
        {
            public DateTime FirstUsage;

            public DateTime LastUsage;

            public int UsageCount;

            public UsageData()
            {
                // A fresh record has its first and last usage equal.
                FirstUsage = LastUsage = DateTime.UtcNow;
            }
        }
    }
}
