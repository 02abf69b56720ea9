/*
 * Keeps one trial's first start, last launch and launch count in an encrypted file in isolated
 * storage. The constructor derives the file name from the trial key and calls Update. Update holds
 * a cross-process mutex while it opens the user store, or the machine store if that fails, and
 * loads any existing file. Unless that file was unreadable, it then counts a launch and rewrites
 * the file. The record is DES-encrypted with a key and IV derived from the file name, so Read and
 * Write must agree on layout and key.
 */
using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using gpdp;

namespace IronPdf.Extensions
{
    /// <summary>
    ///     Manages a single usage trial
    ///     <para>
    ///         Tracks an encrypted storage file in isolated storage
    ///     </para>
    /// </summary>
    internal sealed class TrialStorageManager
    {
        private TrialData data;
        private string storageName;
        private bool isInvalid;
        private bool clockTampered;

        /// <summary>
        ///     True, if the stored trial data could not be read.
        /// </summary>
        public bool IsInvalid => isInvalid;

        /// <summary>
        ///     The start of the trial.
        /// </summary>
        public DateTime TrialStart => data.InceptDate;

        /// <summary>
        ///     The last launch time (slightly out of date).
        /// </summary>
        public DateTime LastLaunch => data.LastLaunchDate;

        /// <summary>
        ///     The number of times this product has been launched.
        /// </summary>
        public int LaunchCount => data.LaunchCount;

        /// <summary>
        ///     Ctor.
        ///     <para>
        ///         Use a different key to begin a new trial.
        ///     </para>
        /// </summary>
        /// <param name="trialKey">The unique trial key</param>
        public TrialStorageManager(string trialKey)
        {
            if (trialKey == null)
            {
                throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 60345), seyvvw.vgnykc(1680)));
            }
            this.data = new TrialData();
            // The file name, and through CreateDes the cipher key, both come from the trial key,
            // so the same key always reopens the same record.
            this.storageName = string.Format(seyqsz.gukloc(seyvvz.vgnykm("", 62232), seyvvw.vgnykc(1681)), (object)seyqhp.euvsie(trialKey));
            this.Update();
        }

        /// <summary>
        ///     Update the Application.TrialLog File
        /// </summary>
        public void Update()
        {
            // A named mutex keyed by the storage name makes the load-and-save of the file
            // exclusive across processes that use the same trial key.
            using (Mutex mutex = new Mutex(false, storageName))
            {
                mutex.WaitOne();
                try
                {
                    this.UpdateCore();
                }
                finally
                {
                    mutex.ReleaseMutex();
                }
            }
        }

        private void UpdateCore()
        {
            using (IsolatedStorageFile store = this.GetStore())
            {
                if (store.FileExists(this.storageName))
                {
                    this.Load(store);
                    // An unreadable file is neither rewritten nor counted, and data keeps its
                    // fresh defaults; isInvalid stays set, so later Update calls also stop here.
                    if (this.IsInvalid)
                    {
                        return;
                    }
                }
                // Reached when no file exists yet, as on a first launch (count 0 becomes 1, both
                // dates now), or after a successful load.
                this.Save(store);
            }
        }

        private IsolatedStorageFile GetStore()
        {
            try
            {
                return IsolatedStorageFile.GetUserStoreForAssembly();
            }
            catch (Exception)
            {
                return IsolatedStorageFile.GetMachineStoreForAssembly();
            }
        }

        private void Load(IsolatedStorageFile store)
        {
            try
            {
                data = Read(storageName, store);
            }
            catch (IOException)
            {
                throw;
            }
            catch (Exception)
            {
                this.isInvalid = true;
            }
        }

        private void Save(IsolatedStorageFile store)
        {
            this.RegisterLaunch();
            this.Write(storageName, store);
        }

        #region Immutability
        private void RegisterLaunch()
        {
            // The count is raised and saved even when the dates look inconsistent.
            this.data.LaunchCount += 1;
            if (this.data.InceptDate.Ticks > this.data.LastLaunchDate.Ticks)
            {
                this.clockTampered = true;
                return;
            }
            DateTime utcNow = DateTime.UtcNow;
            // A stored date later than the current UTC time, for example after the clock was set
            // back, sets the flag and leaves LastLaunchDate at its stored value.
            if (this.data.InceptDate > utcNow || this.data.LastLaunchDate > utcNow)
            {
                this.clockTampered = true;
                return;
            }
            this.data.LastLaunchDate = utcNow;
        }
        #endregion

        #region De-/Serialization
        private void Write(string name, IsolatedStorageFile store)
        {
            DESCryptoServiceProvider des = CreateDes(name);
            using (IsolatedStorageFileStream isfs = new IsolatedStorageFileStream(name, FileMode.Create, FileAccess.ReadWrite, store))
            using (CryptoStream cs = new CryptoStream(isfs, des.CreateEncryptor(), CryptoStreamMode.Write))
            {
                BinaryWriter bw = new BinaryWriter(cs);
                bw.Write(data.InceptDate.ToBinary());
                bw.Write(data.LastLaunchDate.ToBinary());
                // The plain layout is two Int64 DateTime.ToBinary values followed by an Int32
                // count, 20 bytes in all; Read must read them in this order.
                bw.Write(data.LaunchCount);
            }
        }

        private static DESCryptoServiceProvider CreateDes(string name)
        {
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            byte[] keyBytes = Encoding.ASCII.GetBytes(name);
            // This is the smallest legal DES key size, 64 bits, so 8 bytes; the ASCII name is
            // truncated or zero-padded to that length and then set as the IV.
            int keySize = des.LegalKeySizes[0].MinSize / 8;
            Array.Resize(ref keyBytes, keySize);
            des.IV = keyBytes;
            for (int i = 0; i < keyBytes.Length; i++)
            {
                // The key is derived from the padded name in place. Byte 0 is rewritten first, so
                // every later byte uses its new value. Any change here makes existing files fail
                // to decrypt, which Load reports as invalid.
                keyBytes[i] = (byte)(6 * keyBytes[i] - 29 * keyBytes[0]);
            }
            des.Key = keyBytes;
            return des;
        }

        private static TrialData Read(string name, IsolatedStorageFile store)
        {
            TrialData storageData = new TrialData();
            DESCryptoServiceProvider des = CreateDes(name);
            using (IsolatedStorageFileStream isfs = new IsolatedStorageFileStream(name, FileMode.Open, FileAccess.Read, store))
            using (CryptoStream cs = new CryptoStream(isfs, des.CreateDecryptor(), CryptoStreamMode.Read))
            {
                BinaryReader br = new BinaryReader(cs);
                storageData.InceptDate = DateTime.FromBinary(br.ReadInt64());
                storageData.LastLaunchDate = DateTime.FromBinary(br.ReadInt64());
                storageData.LaunchCount = br.ReadInt32();
            }
            return storageData;
        }

        private sealed class TrialData
        {
            public DateTime InceptDate;
            public DateTime LastLaunchDate;
            public int LaunchCount;

            public TrialData()
            {
                this.InceptDate = this.LastLaunchDate = DateTime.UtcNow;
            }
        }
        #endregion
    }
}
