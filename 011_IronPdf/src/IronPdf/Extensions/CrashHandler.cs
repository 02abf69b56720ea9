using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Tracks evaluation usage in isolated storage.
    /// May throw IO exceptions, which can be ignored.
    /// </summary>
    internal sealed class CrashHandler
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="licenseKeyName">Name of the license key.</param>
        public CrashHandler( string licenseKeyName )
        {
            if ( licenseKeyName == null )
            {
                throw new ArgumentNullException( "licenseKeyName" );
            }

            _appData = new PersistentData();
            _isolatedStorageFileName = string.Format(
                "{0}.dat", 
                IdentHash.Compute( licenseKeyName ) );
            ExcecuteAction();
        }


        /// <summary>
        /// Looks up data from isolated storage and updates it unless it has expired. 
        /// </summary>
        public void ExcecuteAction()
        {
            //protect cross-process updates with Mutex
            var mutex = new Mutex( false, _isolatedStorageFileName );
            try
            {
                mutex.WaitOne();
                try
                {
                    UpdateData();
                }
                finally
                {
                    mutex.ReleaseMutex();
                }
            }
            finally
            {
                if ( mutex != null )
                {
                    mutex.Dispose();
                }
            }
        }


        /// <summary>
        /// Gets isolated storage file and updates it.
        /// </summary>
        private void UpdateData()
        {
            using ( var isoStore = GetIsolatedStorageFile() )
            {
                if ( isoStore.FileExists( _isolatedStorageFileName ) )
                {
                    LoadData( isoStore );
                    if ( IsExpired )
                    {
                        return;
                    }
                }
                UpdateAndSaveData( isoStore );
            }
        }


        /// <summary>
        /// Gets an isolated storage file, looking in assembly user store then assembly machine store. 
        /// </summary>
        /// <returns></returns>
        private IsolatedStorageFile GetIsolatedStorageFile()
        {
            try
            {
                return IsolatedStorageFile.GetUserStoreForAssembly();
            }
            catch ( Exception )
            {
                //could be network issues or server could be locked down by admin
                return IsolatedStorageFile.GetMachineStoreForAssembly();
            }
        }


        /// <summary>
        /// Loads isolated storage data from the specified file.
        /// </summary>
        /// <param name="isoStore"></param>
        private void LoadData( IsolatedStorageFile isoStore )
        {
            try
            {
                _appData = LoadData( _isolatedStorageFileName, isoStore );
            }
            catch ( IOException )
            {
                //someone else could be updating the file, so scrub this attempt.
                throw;
            }
            catch ( Exception )
            {
                _expired = true;
            }
        }

        
        /// <summary>
        /// Updates the data and writes it back.
        /// </summary>
        /// <param name="isoStore"></param>
        private void UpdateAndSaveData( IsolatedStorageFile isoStore )
        {
            CheckIfEvalExpired();
            UpdateData( _isolatedStorageFileName, isoStore );
        }


        /// <summary>
        /// Increments the execution count and checks the stored timestamps against the clock.
        /// </summary>
        private void CheckIfEvalExpired()
        {
            _appData.ExecutionCount++;

            // stored timestamps out of order
            if ( _appData.DateOfFirstExecution.Ticks > _appData.DateOfLastExecution.Ticks )
            {
                _tampered = true;
                return;
            }

            var now = DateTime.UtcNow;

            // stored timestamps in the future
            if ( _appData.DateOfFirstExecution > now )
            {
                _tampered = true;
                return;
            }
            if ( _appData.DateOfLastExecution > now )
            {
                _tampered = true;
                return;
            }

            _appData.DateOfLastExecution = now;
        }


        /// <summary>
        /// Writes updated data to file.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="isoStorageFile"></param>
        private void UpdateData( string fileName, IsolatedStorageFile isoStorageFile )
        {
            DESCryptoServiceProvider des = GetDESCryptoServiceProvider( fileName );
            using ( var stream = new IsolatedStorageFileStream( fileName, FileMode.Create, FileAccess.Write, isoStorageFile ) )
            using ( var cs = new CryptoStream( stream, des.CreateEncryptor(), CryptoStreamMode.Write ) )
            using ( var bw = new BinaryWriter( cs ) )
            {
                bw.Write( _appData.DateOfFirstExecution.ToBinary() );
                bw.Write( _appData.DateOfLastExecution.ToBinary() );
                bw.Write( _appData.ExecutionCount );
            }
        }

        /// <summary>
        /// Creates a DES provider whose IV and key are derived from the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        static DESCryptoServiceProvider GetDESCryptoServiceProvider( string key )
        {
            var des = new DESCryptoServiceProvider();
            byte[] k = Encoding.ASCII.GetBytes( key );
            int n = des.LegalKeySizes[ 0 ].MinSize / 8;
            Array.Resize( ref k, n );
            des.IV = k;
            for ( int i = 0; i < k.Length; i++ )
            {
                k[ i ] = ( byte ) ( k[ 0 ] * 210 - k[ i ] * 41 );
            }

            des.Key = k;
            return des;
        }

        /// <summary>
        /// Loads isolated storage data from the specified file.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="isoStorageFile"></param>
        private static PersistentData LoadData( string fileName, IsolatedStorageFile isoStorageFile )
        {
            var data = new PersistentData();
            DESCryptoServiceProvider des = GetDESCryptoServiceProvider( fileName );
            using ( var stream = new IsolatedStorageFileStream( fileName, FileMode.Open, FileAccess.Read, isoStorageFile ) )
            using ( var cs = new CryptoStream( stream, des.CreateDecryptor(), CryptoStreamMode.Read ) )
            using ( var br = new BinaryReader( cs ) )
            {
                data.DateOfFirstExecution = DateTime.FromBinary( br.ReadInt64() );
                data.DateOfLastExecution = DateTime.FromBinary( br.ReadInt64() );
                data.ExecutionCount = br.ReadInt32();
            }
            return data;
        }



        #region Fields

        /// <summary>
        /// Data stored.
        /// </summary>
        private sealed class PersistentData
        {
            public DateTime DateOfFirstExecution { get; set; }
            public DateTime DateOfLastExecution { get; set; }
            public int ExecutionCount { get; set; }


            public PersistentData()
            {
                DateOfFirstExecution = DateOfLastExecution = DateTime.UtcNow;
            }
        }

        private PersistentData _appData;

        private string _isolatedStorageFileName;

        private bool _expired = false;
        private bool _tampered = false;

        #endregion Fields


        #region Properties

        public bool IsExpired => _expired;
        public DateTime AppFirstExecution => _appData.DateOfFirstExecution;
        public DateTime AppLastExecution => _appData.DateOfLastExecution;
        public int AppExecutionCount => _appData.ExecutionCount;

        #endregion Properties
    }
}
