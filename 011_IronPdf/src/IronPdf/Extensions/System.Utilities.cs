/*
 * Holds network settings for the Chrome engine in managed fields and, on request, copies them into
 * unmanaged memory laid out as a C struct that native code can read. GetPointer builds that block,
 * and the implicit IntPtr conversion calls GetPointer. Every conversion therefore frees the
 * previous block and allocates a fresh one. Property changes only reach native code on the next
 * GetPointer call. DeletePointer releases the struct and its two string buffers, and both Dispose
 * and the finalizer route through it.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using IronPdf.Engines.Chrome;

namespace IronPdf.Extensions
{
    internal class ChromeNetSettings : IMarshalableStruct, IDisposable
    {
        /// <summary>
        /// Sequential layout keeps the fields in declaration order, which must match the native
        /// struct the pointer is handed to; booleans are stored as Int32 0 or 1 rather than as
        /// bool.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct NetSettings
        {
            internal Int32 ignore_certificate_errors;
            internal Int32 proxy_enabled;
            internal Int32 use_ssl_certificates_on_file;
            internal IntPtr ssl_certificates_file;
            internal IntPtr ssl_certificates_dir;
            internal Int32 proxy_type;
            internal Int32 initialized;
        };
        /// <summary>
        /// Copy of the struct last written to unmanaged memory, kept so DeletePointer can find and
        /// free the string pointers held inside it.
        /// </summary>
        private NetSettings _unmanagedStruct;
        private IntPtr _unmanagedStructPtr;
        private bool ignoreCertificateErrors;
        private bool proxyEnabled;
        private bool useSslCertificatesOnFile;
        private int proxyType;
        private string sslCertificatesFile;
        private string sslCertificatesDir;

        /// <summary>
        /// Each conversion allocates new unmanaged memory and frees the block from any earlier
        /// conversion, so a pointer obtained before is no longer valid afterwards.
        /// </summary>
        public static implicit operator IntPtr(ChromeNetSettings settings)
        {
            return settings.GetPointer();
        }
        public bool IgnoreCertificateErrors
        {
            get
            {
                return ignoreCertificateErrors;
            }
            set
            {
                ignoreCertificateErrors = value;
            }
        }
        public bool ProxyEnabled
        {
            get
            {
                return proxyEnabled;
            }
            set
            {
                proxyEnabled = value;
            }
        }
        public bool UseSslCertificatesOnFile
        {
            get
            {
                return useSslCertificatesOnFile;
            }
            set
            {
                useSslCertificatesOnFile = value;
            }
        }
        public int ProxyType
        {
            get
            {
                return proxyType;
            }
            set
            {
                proxyType = value;
            }
        }
        public string SslCertificatesFile
        {
            get
            {
                return sslCertificatesFile;
            }
            set
            {
                sslCertificatesFile = value;
            }
        }
        public string SslCertificatesDir
        {
            get
            {
                return sslCertificatesDir;
            }
            set
            {
                sslCertificatesDir = value;
            }
        }
        /// <summary>
        /// SslCertificatesFile is dir joined with pem by Path.Combine, e.g. dir "certs" and pem
        /// "ca.pem" give "certs", the platform separator, then "ca.pem"; no unmanaged memory is
        /// allocated until GetPointer.
        /// </summary>
        public ChromeNetSettings(string dir, string pem, bool ignoreCertErrors)
        {
            _unmanagedStructPtr = IntPtr.Zero;
            _unmanagedStruct.ssl_certificates_file = IntPtr.Zero;
            _unmanagedStruct.ssl_certificates_dir = IntPtr.Zero;
            SslCertificatesFile = Path.Combine(dir, pem);
            ProxyEnabled = false;
            ProxyType = 65;
            IgnoreCertificateErrors = ignoreCertErrors;
            UseSslCertificatesOnFile = true;
            SslCertificatesDir = dir;
        }
        ~ChromeNetSettings()
        {
            Dispose();
        }
        public void DeletePointer()
        {
            // The string buffers are only freed when a struct block exists; afterwards every
            // pointer is reset to zero, so calling this twice, or from both Dispose and the
            // finalizer, frees nothing a second time.
            if (_unmanagedStructPtr != IntPtr.Zero)
            {
                if (_unmanagedStruct.ssl_certificates_file != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(_unmanagedStruct.ssl_certificates_file);
                }
                if (_unmanagedStruct.ssl_certificates_dir != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(_unmanagedStruct.ssl_certificates_dir);
                }
                Marshal.FreeHGlobal(_unmanagedStructPtr);
            }
            _unmanagedStructPtr = IntPtr.Zero;
            _unmanagedStruct.ssl_certificates_dir = IntPtr.Zero;
            _unmanagedStruct.ssl_certificates_file = IntPtr.Zero;
        }

        public void Dispose()
        {
            DeletePointer();
        }

        public IntPtr GetPointer()
        {
            // Frees the previous block first, so this instance holds at most one unmanaged copy at
            // a time.
            DeletePointer();
            NetSettings new_unmStruct = new NetSettings();
            new_unmStruct.ignore_certificate_errors = IgnoreCertificateErrors ? 1 : 0;
            new_unmStruct.proxy_enabled = ProxyEnabled ? 1 : 0;
            new_unmStruct.use_ssl_certificates_on_file = UseSslCertificatesOnFile ? 1 : 0;
            new_unmStruct.initialized = 1;
            new_unmStruct.proxy_type = ProxyType;
            IntPtr new_unmStructPtr = Marshal.AllocHGlobal(Marshal.SizeOf(new_unmStruct));
            new_unmStruct.ssl_certificates_dir = StringMarshaler.StringToPointer(SslCertificatesDir);
            new_unmStruct.ssl_certificates_file = StringMarshaler.StringToPointer(SslCertificatesFile);
            // fDeleteOld is false because the block was just allocated and holds no earlier
            // structure to clean up.
            Marshal.StructureToPtr(new_unmStruct, new_unmStructPtr, false);
            _unmanagedStruct = new_unmStruct;
            _unmanagedStructPtr = new_unmStructPtr;
            return new_unmStructPtr;
        }
    }
}
