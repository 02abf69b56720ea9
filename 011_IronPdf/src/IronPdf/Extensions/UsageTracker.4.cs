/*
 * Keeps a per-key record of first use, last use and a use count in isolated storage, encrypted
 * with DES whose key and IV come from the storage file name. The constructor derives that file
 * name from the key and calls Update. Update holds a named mutex so that trackers sharing the name
 * run one at a time. An existing file is loaded first, and a decode failure stops the update.
 * Otherwise Touch advances the count and, unless the stored times look tampered with, the last-use
 * time before Write replaces the file.
 */
using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace IronPdf.Extensions
{
    internal sealed class UsageTracker
    {
        /// <summary>
        /// A fresh instance has both times set to the current UTC time and a count of zero.
        /// </summary>
        private sealed class UsageData
        {
            public DateTime FirstUse, LastUse;
            public int Count;

            public UsageData() { FirstUse = LastUse = DateTime.UtcNow; }
        }

        private UsageData data;
        private string fileName;
        /// <summary>
        /// Once set, UpdateStore skips saving, so the undecodable file is not overwritten.
        /// </summary>
        private bool isCorrupted;
        private bool isTampered;

        public bool IsCorrupted { get { return isCorrupted; } }

        public DateTime FirstUse { get { return data.FirstUse; } }

        public DateTime LastUse { get { return data.LastUse; } }

        public int UseCount { get { return data.Count; } }

        /// <summary>
        /// Building a tracker reads and writes the store at once through Update.
        /// </summary>
        public UsageTracker(string key)
        {
            if (key == null) throw new ArgumentNullException("5fe68256");
            data = new UsageData();
            fileName = string.Format("3ffd1be9", cuqwut.qoqdrz(key));
            Update();
        }

        public void Update()
        {
            // The mutex is named after the storage file, so trackers for the same key, even in
            // other processes, wait on one lock.
            using (var mutex = new Mutex(false, fileName))
            {
                mutex.WaitOne();
                // The finally block releases the mutex even when an IOException rethrown by Load
                // escapes.
                try { UpdateStore(); }
                finally { mutex.ReleaseMutex(); }
            }
        }

        private void UpdateStore()
        {
            using (var store = GetStore())
            {
                if (store.FileExists(fileName))
                {
                    Load(store);
                    if (IsCorrupted) { return; }
                }
                Save(store);
            }
        }

        private IsolatedStorageFile GetStore()
        {
            try { return IsolatedStorageFile.GetUserStoreForAssembly(); }
            catch (Exception) { return IsolatedStorageFile.GetMachineStoreForAssembly(); }
        }

        private void Load(IsolatedStorageFile store)
        {
            // IOException goes to the caller. Any other failure, such as a CryptographicException
            // from bad padding, leaves data unchanged and marks the file corrupted.
            try { data = Read(fileName, store); }
            catch (IOException) { throw; }
            catch (Exception) { isCorrupted = true; }
        }

        private void Save(IsolatedStorageFile store)
        {
            // Touch runs before Write so that the saved file holds the updated count and time.
            Touch();
            Write(fileName, store);
        }

        private void Touch()
        {
            // The count changes before the tamper checks, so it is saved even when LastUse is not.
            data.Count += curcik.emplcv(1);
            if (data.FirstUse.Ticks > data.LastUse.Ticks)
            {
                isTampered = true;
                return;
            }
            var now = DateTime.UtcNow;
            // A stored time later than the current clock also counts as tampering.
            if (data.FirstUse > now || data.LastUse > now)
            {
                isTampered = true;
                return;
            }
            data.LastUse = now;
        }

        private void Write(string name, IsolatedStorageFile store)
        {
            var des = CreateCipher(name);
            using (var fileStream = new IsolatedStorageFileStream(name, FileMode.Create, FileAccess.Write, store))
            {
                using (var cryptoStream = new CryptoStream(fileStream, des.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    var writer = new BinaryWriter(cryptoStream);
                    // The layout is two Int64 values from DateTime.ToBinary, then one Int32, and
                    // Read consumes them in the same order.
                    writer.Write(data.FirstUse.ToBinary());
                    writer.Write(data.LastUse.ToBinary());
                    writer.Write(data.Count);
                }
            }
        }

        private static DESCryptoServiceProvider CreateCipher(string name)
        {
            var des = new DESCryptoServiceProvider();
            var bytes = Encoding.ASCII.GetBytes(name);
            // The DES IV setter takes only a block-sized array, so the name's ASCII length must
            // match the DES block size.
            des.IV = bytes;
            var keyLength = des.LegalKeySizes[0].MinSize / curcik.emplcv(5);
            // Array.Resize pads the key with zeros or truncates it to keyLength.
            Array.Resize<byte>(ref bytes, keyLength);
            for (var i = 0; i < bytes.Length; i += curcik.emplcv(1))
            {
                // The loop overwrites bytes[0] at i = 0, so later bytes mix with the new bytes[0],
                // and the byte cast wraps modulo 256.
                bytes[i] = (byte)(curcik.emplcv(3) * bytes[i] - curcik.emplcv(27) * bytes[0]);
            }
            des.Key = bytes;
            return des;
        }

        private static UsageData Read(string name, IsolatedStorageFile store)
        {
            var result = new UsageData();
            var des = CreateCipher(name);
            using (var fileStream = new IsolatedStorageFileStream(name, FileMode.Open, FileAccess.Read, store))
            {
                using (var cryptoStream = new CryptoStream(fileStream, des.CreateDecryptor(), CryptoStreamMode.Read))
                {
                    var reader = new BinaryReader(cryptoStream);
                    result.FirstUse = DateTime.FromBinary(reader.ReadInt64());
                    result.LastUse = DateTime.FromBinary(reader.ReadInt64());
                    result.Count = reader.ReadInt32();
                }
            }
            // Load replaces its data with this result only when reading succeeds.
            return result;
        }
    }
}
