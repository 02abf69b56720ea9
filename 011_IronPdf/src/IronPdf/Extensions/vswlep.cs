/*
 * Keeps a per-name usage record of first use, last use and a use count in an encrypted
 * isolated-storage file, and updates it each time an instance is built. The constructor derives
 * storeName, then doattk takes a system-wide mutex of that name and runs Update. Update loads any
 * existing file, stops if loading failed, and otherwise stamps the record and writes it back. The
 * DES key and IV both come from storeName, so Save and Load must agree on the name and on the
 * field order.
 */
using System;
using System.IO.IsolatedStorage;
using System.Security.Cryptography;

namespace IronPdf.Extensions
{
    internal sealed class vswlep
    {
        public bool bakkhw => isCorrupted;
        public DateTime bakkhx => state.FirstUse;
        public DateTime bakkhy => state.LastUse;
        public int bakkhz => state.UseCount;

        /// <summary>
        /// Starts as a fresh record stamped with the current time, and is replaced by the loaded
        /// record when an existing file reads back.
        /// </summary>
        private UsageState state;
        private string storeName;
        private bool isCorrupted;
        private bool isTampered;

        public vswlep(string name)
        {
            // Rejects a null name before anything touches storage.
            if ((name == null ? vswqqf.ymnhmm(0) : vswqqf.ymnhmm(1)) == 0) throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 60323), vswqqf.ymnhmm(1673)));
            state = new UsageState();
            // storeName serves as the mutex name, the file name and the cipher seed, so changing
            // how it is built leaves existing records unreadable under the new name.
            storeName = string.Format(vswlnh.clrklj(vswqqi.ymnhmw("", 58634), vswqqf.ymnhmm(1674)), vswlbx.ivvmvv(name));
            doattk();
        }

        public void doattk()
        {
            // A named mutex serializes the read-modify-write across processes sharing the store,
            // and the finally releases it even when Update throws.
            using (var mutex = new System.Threading.Mutex((vswqqf.ymnhmm(0) != 0), storeName))
            {
                mutex.WaitOne();
                try
                {
                    Update();
                }
                finally
                {
                    mutex.ReleaseMutex();
                }
            }
        }

        private void Update()
        {
            using (var isolatedStorage = GetStore())
            {
                if (isolatedStorage.FileExists(storeName))
                {
                    ReadState(isolatedStorage);
                    // A record that failed to decrypt or parse is left as it is: no use is counted
                    // and the file is not overwritten.
                    if (bakkhw) return;
                }
                WriteState(isolatedStorage);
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
                // Any failure to open the per-user store for the assembly falls back to the
                // machine-wide store.
                return IsolatedStorageFile.GetMachineStoreForAssembly();
            }
        }

        private void ReadState(IsolatedStorageFile store)
        {
            try
            {
                state = Load(storeName, store);
            }
            catch (System.IO.IOException)
            {
                // I/O errors such as a locked file propagate out of the constructor; any other
                // failure, such as a wrong key or a short stream, only marks the record corrupted.
                throw;
            }
            catch (Exception)
            {
                isCorrupted = (vswqqf.ymnhmm(1) != 0);
            }
        }

        private void WriteState(IsolatedStorageFile store)
        {
            Touch();
            Save(storeName, store);
        }

        private void Touch()
        {
            // The count rises even when a date check below fails, and WriteState still saves it.
            state.UseCount += vswqqf.ymnhmm(1);
            // FirstUse later than LastUse, or either date after now, points to an edited record or
            // a clock set back; LastUse is then left unchanged and isTampered is set.
            if (state.FirstUse.Ticks > state.LastUse.Ticks)
            {
                isTampered = (vswqqf.ymnhmm(1) != 0);
                return;
            }
            var now = DateTime.UtcNow;
            if (state.FirstUse > now || state.LastUse > now)
            {
                isTampered = (vswqqf.ymnhmm(1) != 0);
                return;
            }
            state.LastUse = now;
        }

        private void Save(string name, IsolatedStorageFile store)
        {
            using (var cipher = CreateCipher(name))
            {
                // FileMode.Create truncates, so each save replaces the whole record.
                using (var isolatedStorageStream = new IsolatedStorageFileStream(name, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite, store))
                {
                    using (var cryptoStream = new CryptoStream(isolatedStorageStream, cipher.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        // Writes 8 + 8 + 4 = 20 bytes, which padding to 8-byte DES blocks stores
                        // as 24 bytes.
                        var writer = new System.IO.BinaryWriter(cryptoStream);
                        writer.Write(state.FirstUse.ToBinary());
                        writer.Write(state.LastUse.ToBinary());
                        writer.Write(state.UseCount);
                    }
                }
            }
        }

        private static DESCryptoServiceProvider CreateCipher(string name)
        {
            var cipher = new DESCryptoServiceProvider();
            var bytes = System.Text.Encoding.ASCII.GetBytes(name);
            // The name's ASCII bytes are cut or zero-padded to a length computed from the cipher's
            // smallest legal key size.
            var size = cipher.LegalKeySizes[vswqqf.ymnhmm(0)].MinSize / vswqqf.ymnhmm(8);
            System.Array.Resize(ref bytes, size);
            cipher.IV = bytes;
            int i;
            // The key is derived from those same bytes, each combined with the first one, so the
            // key depends on the name alone.
            for (i = vswqqf.ymnhmm(0); i < bytes.Length; i++) bytes[i] = (byte)(vswqqf.ymnhmm(6) * bytes[i] - vswqqf.ymnhmm(29) * bytes[vswqqf.ymnhmm(0)]);
            cipher.Key = bytes;
            return cipher;
        }

        private static UsageState Load(string name, IsolatedStorageFile store)
        {
            var loaded = new UsageState();
            using (var cipher = CreateCipher(name))
            {
                using (var isolatedStorageStream = new IsolatedStorageFileStream(name, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite, store))
                {
                    using (var cryptoStream = new CryptoStream(isolatedStorageStream, cipher.CreateDecryptor(), CryptoStreamMode.Read))
                    {
                        var reader = new System.IO.BinaryReader(cryptoStream);
                        // Fields are read in exactly the order Save writes them; ToBinary and
                        // FromBinary keep each DateTime's kind.
                        loaded.FirstUse = DateTime.FromBinary(reader.ReadInt64());
                        loaded.LastUse = DateTime.FromBinary(reader.ReadInt64());
                        loaded.UseCount = reader.ReadInt32();
                        return loaded;
                    }
                }
            }
        }

        private sealed class UsageState
        {
            public UsageState()
            {
                // Equal defaults let a brand-new record pass Touch's FirstUse-not-after-LastUse
                // check.
                FirstUse = LastUse = DateTime.UtcNow;
            }

            public DateTime FirstUse;
            public DateTime LastUse;
            public int UseCount;
        }
    }
}
