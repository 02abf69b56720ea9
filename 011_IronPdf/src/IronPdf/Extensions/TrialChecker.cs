/*
 * Keeps an encrypted per-key record of first-use time, last-use time and use count in isolated
 * storage, and flags it expired when the stored record can't be read back. The constructor derives
 * one key string that serves as the mutex name, the file name and the source of the cipher key and
 * IV. DoStuff runs the read-then-write cycle under that named mutex so processes sharing the key
 * don't interleave. A readable record gets its count bumped, its dates checked and is rewritten;
 * an unreadable one is left as is.
 */
using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Security.Cryptography;
using System.Threading;

namespace IronPdf.Extensions
{
    internal sealed class TrialChecker
    {
        private TrialCheckerStorage _data;
        private string _key;
        private bool _isExpired;
        private bool _isTampered;

        #region Constructors

        public TrialChecker(string subName)
        {
            if (subName == null) throw new ArgumentNullException(Classy.TS(0));

            _data = new TrialCheckerStorage();

            // The same key later names the mutex and the file and seeds the cipher, so all three
            // change together with the instance id.
            _key = String.Format(Classy.TS(0), MachineInformation.GetInstanceId(subName));

            DoStuff();
        }

        #endregion

        public void DoStuff()
        {
            using (Mutex proc = new Mutex(false, _key))
            {
                // Blocks until any other holder of the same named mutex releases it; the finally
                // releases it even if storage access throws.
                proc.WaitOne();
                try
                {
                    HandleStorage();
                }
                finally
                {
                    proc.ReleaseMutex();
                }
            }
        }

        public bool IsExpired
        {
            get { return _isExpired; }
        }

        /// <summary>
        /// If the record was unreadable, this and the next two properties return the defaults set
        /// when the object was built.
        /// </summary>
        public DateTime Birthday
        {
            get { return _data.Birthday; }
        }

        public DateTime LastTime
        {
            get { return _data.LastTime; }
        }

        public int Usage
        {
            get { return _data.Usage; }
        }

        private void HandleStorage()
        {
            using (IsolatedStorageFile isf = GetIsolatedStorage())
            {
                // With no file yet, the fresh default record is written, so the first run stores a
                // use count of 1.
                if (isf.FileExists(_key))
                {
                    ReadSecureStorage(isf);
                    if (IsExpired)
                    {
                        return;
                    }
                }

                WriteSecureStorage(isf);
            }
        }

        private IsolatedStorageFile GetIsolatedStorage()
        {
            try
            {
#pragma warning disable 612
                return IsolatedStorageFile.GetUserStoreForAssembly();
#pragma warning restore 612
            }
            catch
            {
#pragma warning disable 612
                return IsolatedStorageFile.GetMachineStoreForAssembly();
#pragma warning restore 612
            }
        }

        private void ReadSecureStorage(IsolatedStorageFile isf)
        {
            try
            {
                this._data = Read(_key, isf);
            }
            catch (IOException)
            {
                // IO errors propagate, including EndOfStreamException for a truncated file; any
                // other failure, such as a decryption error, marks the trial expired.
                throw;
            }
            catch
            {
                _isExpired = true;
            }
        }

        private void WriteSecureStorage(IsolatedStorageFile isf)
        {
            DataIncremental();
            DataLogical();
            Write(_key, isf);
        }

        private void DataIncremental()
        {
            _data.Usage += 1;
        }

        private void DataLogical()
        {
            // On either date check failing, the tampered flag is set and LastTime is left
            // unchanged, but the caller still writes the incremented count.
            if (_data.Birthday > _data.LastTime)
            {
                _isTampered = true;
                return;
            }

            DateTime curentDate = DateTime.UtcNow;
            if (_data.Birthday > curentDate || _data.LastTime > curentDate)
            {
                _isTampered = true;
                return;
            }

            _data.LastTime = curentDate;
        }

        private void Write(string name, IsolatedStorageFile isf)
        {
            // Create the encryption objects
            DESCryptoServiceProvider desCrypto = GetDesCryptoObjects(name);
            using (IsolatedStorageFileStream stream = new IsolatedStorageFileStream(name, FileMode.Create, FileAccess.Write, isf))
            {
                using (CryptoStream encrypt = new CryptoStream(stream, desCrypto.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    BinaryWriter writer = new BinaryWriter(encrypt);


                    // Field order and sizes must match Read exactly: two Int64 dates then one
                    // Int32.
                    writer.Write(_data.Birthday.ToBinary());
                    writer.Write(_data.LastTime.ToBinary());
                    writer.Write(_data.Usage);
                }
            }
        }

        private static DESCryptoServiceProvider GetDesCryptoObjects(string key)
        {
            DESCryptoServiceProvider desCrypto = new DESCryptoServiceProvider();
            byte[] b = System.Text.Encoding.ASCII.GetBytes(key);

            desCrypto.IV = b;
            for (int i = 0; i < b.Length; i++)
            {
                // b[0] stays the same, since 2*b0 - b0 = b0, and each later byte is doubled minus
                // b[0], wrapping to a byte: 0x41 then 0x43 gives 0x41 then 0x45.
                b[i] = (byte)(2 * b[i] - 1 * b[0]);
            }

            // For DES the smallest legal size is 64 bits, so the array is cut or zero-padded to 8
            // bytes.
            int size = desCrypto.LegalKeySizes[0].MinSize / 8;
            Array.Resize(ref b, size);

            desCrypto.Key = b;

            return desCrypto;
        }

        private static TrialCheckerStorage Read(string name, IsolatedStorageFile isf)
        {
            TrialCheckerStorage data = new TrialCheckerStorage();

            // Create the encryption objects
            DESCryptoServiceProvider desCrypto = GetDesCryptoObjects(name);
            using (IsolatedStorageFileStream stream = new IsolatedStorageFileStream(name, FileMode.Open, FileAccess.Read, isf))
            {
                using (CryptoStream decrypt = new CryptoStream(stream, desCrypto.CreateDecryptor(), CryptoStreamMode.Read))
                {
                    BinaryReader reader = new BinaryReader(decrypt);


                    data.Birthday = DateTime.FromBinary(reader.ReadInt64());
                    data.LastTime = DateTime.FromBinary(reader.ReadInt64());
                    data.Usage = reader.ReadInt32();
                }
            }

            return data;
        }

        private sealed class TrialCheckerStorage
        {
            public DateTime Birthday;
            public DateTime LastTime;
            public int Usage;

            public TrialCheckerStorage()
            {
                // Both dates start at the same instant, so a new record passes the
                // Birthday-after-LastTime check.
                Birthday = LastTime = DateTime.UtcNow;
            }
        }
    }
}
