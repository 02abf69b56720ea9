/*
 * Keeps a per-name launch record (first launch, last launch and a counter) in an encrypted
 * isolated-storage file, and marks it expired when an existing record cannot be read. The
 * constructor hashes the given name into the file and mutex name and runs CheckExpiration at once.
 * CheckExpiration holds a named mutex around UpdateState, which reads any existing file into
 * _state and, unless that read failed, bumps the counter, advances LastLaunch and rewrites the
 * file. Read and write share one key derivation and one field layout.
 */
using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace IronPdf.Extensions
{
    internal sealed class IsolatedStorageState
    {
        /// <summary>
        /// Holds the persisted values; a fresh instance stamps both launch times with the current
        /// UTC time, which is what gets written on the first run.
        /// </summary>
        private sealed class State
        {
            public State() { FirstLaunch = LastLaunch = DateTime.UtcNow; }
            public DateTime FirstLaunch, LastLaunch;
            public int ExpirationDays;
        }

        private State _state;
        private string _storageName;
        private bool _expired;
        private bool _clockTampered;

        public IsolatedStorageState(string storageName)
        {
            if (storageName == null) throw new ArgumentNullException(nameof(storageName));
            _state = new State();
            // The same input name always yields the same file and mutex name, so separate
            // instances and processes share one record.
            _storageName = String.Format("KBIs{0}", StringHashing.Sha1Hash(storageName));
            CheckExpiration();
        }

        public bool Expired => _expired;

        public DateTime FirstLaunch => _state.FirstLaunch;

        public DateTime LastLaunch => _state.LastLaunch;

        public int ExpirationDays => _state.ExpirationDays;

        public void CheckExpiration()
        {
            // A named mutex is system-wide, so concurrent processes serialize their
            // read-modify-write of the file.
            using (var mutex = new Mutex(false, _storageName))
            {
                mutex.WaitOne();
                try
                {
                    UpdateState();
                }
                finally
                {
                    mutex.ReleaseMutex();
                }
            }
        }

        private void UpdateState()
        {
            using (var userStorage = GetIsolatedStorageFile())
            {
                // When no file exists, the fresh State from the constructor is written, so the
                // first run records now as FirstLaunch.
                if (userStorage.FileExists(_storageName))
                {
                    GetState(userStorage);
                    // After a failed read, nothing is written, so the unreadable file stays and
                    // every later check also reports expired.
                    if (_expired)
                        return;
                }
                SetState(userStorage);
            }
        }

        private static IsolatedStorageFile GetIsolatedStorageFile()
        {
            try
            {
                return IsolatedStorageFile.GetUserStoreForAssembly();
            }
            catch (Exception)
            {
                // Any failure to open the per-user store falls back to the machine-wide store.
                return IsolatedStorageFile.GetMachineStoreForAssembly();
            }
        }

        private void GetState(IsolatedStorageFile userStorage)
        {
            try
            {
                _state = ReadState(_storageName, userStorage);
            }
            catch (IOException)
            {
                // I/O errors propagate out of CheckExpiration and the constructor instead of
                // marking the record expired; any other read failure, such as bad decryption or a
                // short file, sets _expired.
                throw;
            }
            catch (Exception)
            {
                _expired = true;
            }
        }

        private void SetState(IsolatedStorageFile userStorage)
        {
            IncreaseExpirationDayCount();
            WriteState(_storageName, userStorage);
        }

        /// <summary>
        /// The counter rises by one on every successful update, even when the clock check below
        /// fails.
        /// </summary>
        private void IncreaseExpirationDayCount()
        {
            _state.ExpirationDays += 1;
            // LastLaunch only moves forward: with a stored LastLaunch of 10:00 and a current time
            // of 09:00, it stays 10:00 and the flag is set.
            if (_state.FirstLaunch.Ticks <= _state.LastLaunch.Ticks)
            {
                DateTime currentLaunchTime = DateTime.UtcNow;
                if (_state.LastLaunch <= currentLaunchTime &&
                    _state.FirstLaunch <= currentLaunchTime)
                {
                    _state.LastLaunch = currentLaunchTime;
                }
                else
                {
                    _clockTampered = true;
                }
            }
            else
            {
                _clockTampered = true;
            }
        }

        private void WriteState(string storageName, IsolatedStorageFile userStorage)
        {
            DESCryptoServiceProvider desProvider = GetDesProvider(storageName);

            using (IsolatedStorageFileStream fileStream = new IsolatedStorageFileStream(storageName, FileMode.Create, FileAccess.ReadWrite, userStorage))
            {
                using (CryptoStream encStream = new CryptoStream(fileStream, desProvider.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    BinaryWriter stateWriter = new BinaryWriter(encStream);
                    // Field order and widths (two Int64 values, then one Int32) must match
                    // ReadState.
                    stateWriter.Write(_state.FirstLaunch.ToBinary());
                    stateWriter.Write(_state.LastLaunch.ToBinary());
                    stateWriter.Write(_state.ExpirationDays);
                }
            }
        }

        /// <summary>
        /// The key length comes from DES's smallest legal size (64 bits, so 8 bytes); the name's
        /// ASCII bytes are cut or zero-padded to that length and used as the IV.
        /// </summary>
        private static DESCryptoServiceProvider GetDesProvider(string passPhrase)
        {
            DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();
            int keySize = cryptoProvider.LegalKeySizes[0].MinSize / 8;
            byte[] key = Encoding.ASCII.GetBytes(passPhrase);
            Array.Resize(ref key, keySize);
            cryptoProvider.IV = key;
            int index = 0;
            // Each byte is rewritten in place, using the already-rewritten first byte for every
            // later position; ReadState depends on this exact derivation, so changing it makes
            // existing files unreadable and therefore expired.
            while (index < key.Length)
                key[index] = unchecked((byte)(2 * key[index++] - 3 * key[0]));
            cryptoProvider.Key = key;
            return cryptoProvider;
        }

        private static State ReadState(string storageName, IsolatedStorageFile userStorage)
        {
            State state = new State();
            DESCryptoServiceProvider desProvider = GetDesProvider(storageName);

            using (IsolatedStorageFileStream fileStream = new IsolatedStorageFileStream(storageName, FileMode.Open, FileAccess.Read, userStorage))
            {
                using (CryptoStream encStream = new CryptoStream(fileStream, desProvider.CreateDecryptor(), CryptoStreamMode.Read))
                {
                    BinaryReader stateReader = new BinaryReader(encStream);
                    state.FirstLaunch = DateTime.FromBinary(stateReader.ReadInt64());
                    state.LastLaunch = DateTime.FromBinary(stateReader.ReadInt64());
                    state.ExpirationDays = stateReader.ReadInt32();
                }
            }
            return state;
        }
    }
}
