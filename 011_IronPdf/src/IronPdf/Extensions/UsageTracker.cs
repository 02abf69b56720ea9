/*
 * Keeps a usage record (first use, last use and a count) in isolated storage, encrypted with DES
 * under a key derived from the file name. The constructor builds the file name from the key and
 * calls Refresh. Refresh holds a named mutex of the same name, so callers using that name, in
 * other processes too, take turns on the file. Under the lock the record is read if the file
 * exists, then omquph is called and the record written back, unless reading failed. The properties
 * return the in-memory record as of the last Refresh.
 */
using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace IronPdf.Extensions
{
    internal sealed partial class UsageTracker
    {
        private UsageTracker.UsageRecord record;
        private string fileName;
        /// <summary>
        /// Set when the stored file exists but cannot be decoded; nothing here clears it once set.
        /// </summary>
        private bool loadFailed;
        private bool updated;
        private static bool initialized;

        /// <summary>
        /// When true, the other properties hold the values from construction, not the file's.
        /// </summary>
        public bool LoadFailed
        {
            get
            {
                return loadFailed;
            }
        }

        public System.DateTime LastUseUtc
        {
            get
            {
                return record.LastUseUtc;
            }
        }

        public System.DateTime FirstUseUtc
        {
            get
            {
                return record.FirstUseUtc;
            }
        }

        public int UseCount
        {
            get
            {
                return record.UseCount;
            }
        }

        /// <summary>
        /// A null key throws before any state is set. The constructor does file I/O and takes the
        /// mutex through Refresh.
        /// </summary>
        public UsageTracker(string key)
        {
            if (key == null)
                throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(105272), fvedlp.igfdbs(2188)));
            record = new UsageTracker.UsageRecord();
            fileName = string.Format(fvdvhf.lgbvvv(fvedlo.igfdbp(105239), fvedlp.igfdbs(2189)), fvduxt.aygrss(key));
            Refresh();
        }

        public void Refresh()
        {
            // The mutex name is the file name, so every tracker built from the same key shares one
            // lock.
            System.Threading.Mutex mutex = new System.Threading.Mutex(false, fileName);
            try
            {
                mutex.WaitOne();
                try
                {
                    RefreshCore();
                }
                finally
                {
                    mutex.ReleaseMutex();
                }
            }
            finally
            {
                if (mutex != null)
                    mutex.Dispose();
            }
        }

        private void RefreshCore()
        {
            System.IO.IsolatedStorage.IsolatedStorageFile store = GetStore();
            try
            {
                // If there is no file yet, the record keeps its constructor defaults and is saved
                // as a new file.
                if (store.FileExists(fileName))
                {
                    Load(store);
                    // Returning here leaves an unreadable file untouched rather than overwriting
                    // it with fresh values.
                    if (LoadFailed)
                        return;
                }
                UpdateAndSave(store);
            }
            finally
            {
                if (store != null)
                    store.Dispose();
            }
        }

        private IsolatedStorageFile GetStore()
        {
            try
            {
                // Falls back to the machine-scoped store if the user store cannot be opened for
                // any reason.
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
                record = ReadRecord(fileName, store);
            }
            catch (System.IO.IOException)
            {
                // I/O errors reach the caller, and that includes EndOfStreamException from a
                // truncated file, because it derives from IOException. Other failures, such as a
                // CryptographicException from a wrong key or bad padding, only set the flag.
                throw;
            }
            catch (Exception)
            {
                loadFailed = true;
            }
        }

        private void UpdateAndSave(IsolatedStorageFile store)
        {
            omquph();
            Save(fileName, store);
        }

        private void Save(string name, IsolatedStorageFile store)
        {
            System.Security.Cryptography.DESCryptoServiceProvider cryptoServiceProvider = CreateCipher(name);
            // FileMode.Create truncates an existing file, so each save replaces the whole record.
            using (System.IO.IsolatedStorage.IsolatedStorageFileStream fileStream = new System.IO.IsolatedStorage.IsolatedStorageFileStream(name, System.IO.FileMode.Create, System.IO.FileAccess.Write, store))
            {
                System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(fileStream, cryptoServiceProvider.CreateEncryptor(), System.Security.Cryptography.CryptoStreamMode.Write);
                try
                {
                    System.IO.BinaryWriter binaryWriter = new System.IO.BinaryWriter(cryptoStream);
                    // The layout is two Int64 values from ToBinary, which keep the DateTime kind,
                    // then one Int32: 20 bytes in all. ReadRecord must read them in this same
                    // order.
                    binaryWriter.Write(record.FirstUseUtc.ToBinary());
                    binaryWriter.Write(record.LastUseUtc.ToBinary());
                    binaryWriter.Write(record.UseCount);
                }
                finally
                {
                    // Disposing the crypto stream writes the final padded block while the file
                    // stream is still open. With DES's 8-byte blocks, 20 bytes become 24.
                    if (cryptoStream != null)
                        cryptoStream.Dispose();
                }
            }
        }

        private static System.Security.Cryptography.DESCryptoServiceProvider CreateCipher(string name)
        {
            System.Security.Cryptography.DESCryptoServiceProvider cryptoServiceProvider = new System.Security.Cryptography.DESCryptoServiceProvider();
            byte[] array = System.Text.Encoding.ASCII.GetBytes(name);
            // DES's minimum legal key size is 64 bits, so this is 8 bytes. A name such as "abc" is
            // padded with five zero bytes, and a longer name is cut to its first 8.
            int maxKeyLength = cryptoServiceProvider.LegalKeySizes[0].MinSize / 8;
            System.Array.Resize<byte>(ref array, maxKeyLength);
            cryptoServiceProvider.IV = array;
            // Index 0 is rewritten first, so every later byte is combined with the new array[0],
            // not the original. The cast keeps only the low 8 bits of each result.
            for (int index = 0; index < array.Length; ++index)
                array[index] = (byte) (fvedlp.igfdbs(2) * array[index] - fvedlp.igfdbs(26) * array[0]);
            cryptoServiceProvider.Key = array;
            return cryptoServiceProvider;
        }

        private static UsageTracker.UsageRecord ReadRecord(
          string name,
          System.IO.IsolatedStorage.IsolatedStorageFile store)
        {
            UsageTracker.UsageRecord result = new UsageTracker.UsageRecord();
            System.Security.Cryptography.DESCryptoServiceProvider cryptoServiceProvider = CreateCipher(name);
            using (System.IO.IsolatedStorage.IsolatedStorageFileStream fileStream = new System.IO.IsolatedStorage.IsolatedStorageFileStream(name, System.IO.FileMode.Open, System.IO.FileAccess.Read, store))
            {
                System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(fileStream, cryptoServiceProvider.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Read);
                try
                {
                    System.IO.BinaryReader binaryReader = new System.IO.BinaryReader(cryptoStream);
                    result.FirstUseUtc = System.DateTime.FromBinary(binaryReader.ReadInt64());
                    result.LastUseUtc = System.DateTime.FromBinary(binaryReader.ReadInt64());
                    result.UseCount = binaryReader.ReadInt32();
                }
                finally
                {
                    if (cryptoStream != null)
                        cryptoStream.Dispose();
                }
            }
            return result;
        }

        private sealed class UsageRecord
        {
            public System.DateTime LastUseUtc;
            public System.DateTime FirstUseUtc;
            public int UseCount;

            /// <summary>
            /// A new record starts with both times equal to the same UtcNow and a count of zero.
            /// </summary>
            public UsageRecord()
            {
                System.DateTime utcNow;
                this.FirstUseUtc = utcNow = System.DateTime.UtcNow;
                this.LastUseUtc = utcNow;
            }
        }
    }
}
