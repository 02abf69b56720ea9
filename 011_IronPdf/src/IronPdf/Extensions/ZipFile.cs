/*
 * Holds the settings and working state of a zip archive object, such as entry dictionaries,
 * streams, encoding, compression options and progress handlers, and opens an archive from a file
 * path. The ReadBehavior overload of Initialize wraps the behavior in a ReadOptions and calls the
 * ReadOptions overload. That overload records the path, rejects directories, notes whether the
 * file exists, then calls ReadIntoInstance and OnInitialized in that order while _initializing is
 * set. A static helper copies an embedded assembly resource out to a file.
 */
using System;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

using Ionic.Zip;
using String = System.String;

namespace IronPdf.Extensions
{
    [ComVisible(true)]
    [Guid("ebc25cf6-9120-4283-b972-0e5520d00005")]
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    internal sealed partial class ZipFile : IEnumerable, IEnumerable<ZipEntry>, IDisposable
    {
        private static ZipFile.Slot[] _slots;

        private bool _fullScan;



        private bool _sortEntriesBeforeSaving;

        

 
        private bool _addDirectoryWillTraverseReparsePoints;



        private int _codecBufferSize;

 
        private bool _flattenFoldersOnExtract;




        private ExtractExistingFileAction _extractExistingFile;

        #region private fields

        private CompressionLevel _compressionLevel;



        private SetCompressionCallback _setCompression;

        private TextWriter _statusMessageTextWriter;
        private bool _caseSensitiveRetrieval;

        private bool _ignoreDuplicateFiles;

        private System.IO.Stream _readstream;
        private System.IO.Stream _writestream;

        private UInt16 _versionMadeBy;
        private UInt16 _versionNeededToExtract;

        private UInt32 _numberOfSegmentsForMostRecentSave;
        private Int64 _maxOutputSegmentSize;

        private UInt32 _diskNumberWithCd;
        private ZipErrorAction _zipErrorAction;

        private bool _disposed;

        private Dictionary<String, ZipEntry> _entries;
        private Dictionary<String, ZipEntry> _unchangedEntries;
        private List<ZipEntry> _zipEntriesAsList;
        private string _name;
        private string _readName;
        private string _comment;
        internal string _password;

        private bool _emitNtfsTimes;
        private bool _emitUnixTimes;
        private CompressionStrategy _strategy;
        private CompressionMethod _compressionMethod;
        private bool _fileAlreadyExists;
        private string _temporaryFileName;
        private bool _contentsChanged;
        private bool _hasBeenSaved;
        private string _tempFileFolder;
        private bool _readStreamIsOurs;
        private object _lock;
        private bool _saveOperationCanceled;
        private bool _extractOperationCanceled;
        private bool _addOperationCanceled;
        private EncryptionAlgorithm _encryption;

        private bool _justSaved;
        private Int64 _locEndOfCDS;
        private uint _offsetOfCentralDirectory;
        private Int64 _offsetOfCentralDirectory64;
        /// <summary>
        /// Nullable, so besides true and false it can also hold no value at all.
        /// </summary>
        private System.Nullable<bool> _outputUsesZip64;
        internal bool _inExtractAll;
        private System.Text.Encoding _alternateEncoding;
        private ZipOption _alternateEncodingUsage;
        private Int32 _bufferSize;
        internal ParallelDeflateOutputStream _parallelDeflater;
        private Int64 _parallelDeflateThreshold;
        private int _maxBufferPairs;
        internal Zip64Option _zip64;
        private bool _initializing;
        public static readonly int BufferSizeDefault;
        private EventHandler<SaveProgressEventArgs> _saveProgress;

        private EventHandler<ReadProgressEventArgs> _readProgress;
        private Int64 _lengthOfReadStream;

        private EventHandler<ExtractProgressEventArgs> _extractProgress;
        private EventHandler<AddProgressEventArgs> _addProgress;
        private EventHandler<ZipErrorEventArgs> _zipError;

        #endregion
        

        
        private static System.Text.Encoding _defaultEncoding;



        private static bool _defaultEncodingInitialized;

        public void Initialize(string fileName, ReadBehavior behavior)
        {
            var options = new ReadOptions();
            options.Behavior = behavior;
            Initialize(fileName, options);
        }

        public void Initialize(string fileName, ReadOptions options)
        {
            // The write stream is cleared only when no name has been recorded yet; re-initializing
            // an instance that already has a name keeps its current _writestream.
            if (_name == null)
                _writestream = null;

            _initializing = true;
            _name = fileName;
            // A path that names an existing directory is rejected with a ZipException before
            // anything is read.
            if (System.IO.Directory.Exists(_name))
                throw new ZipException("", new ArgumentException("", ""));

            _contentsChanged = true;
            // This is set before ReadIntoInstance runs, so it reflects whether the path existed
            // when Initialize was called.
            _fileAlreadyExists = System.IO.File.Exists(_name);
            ReadIntoInstance(fileName, options);
            OnInitialized();
            // The flag is cleared only after OnInitialized returns, so both calls above run while
            // it is still set.
            _initializing = false;
        }
             
        #region static helpers
        
        private static void CopyResource(System.Reflection.Assembly assembly, string resourceName, string targetPath)
        {
            using (var input = assembly.GetManifestResourceStream(resourceName))
            {
                // GetManifestResourceStream returns null when the assembly has no resource by that
                // name, and this check turns that case into a ZipException that names the
                // resource.
                if (input == null)
                    throw new ZipException(String.Format("missing resource '{0}'", resourceName));
                // File.Create creates targetPath or truncates an existing file there, so earlier
                // content at that path is replaced.
                using (var output = System.IO.File.Create(targetPath))
                {
                    byte[] buffer = new byte[2048];
                    int n;
                    // Read returns 0 only at end of stream, which ends the loop. For example, a
                    // 5000-byte resource read in full chunks is written as 2048, 2048 and 904
                    // bytes.
                    while ((n = input.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        output.Write(buffer, 0, n);
                    }
                }
            }
        }
  
        #endregion
    }
}
