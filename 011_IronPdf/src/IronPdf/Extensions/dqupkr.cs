using System;
using System.IO;
using System.Linq;
using IronPdf.Exceptions;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Methods to help mitigate Path errors and issues on different OS
    /// </summary>
    internal static partial class dqupkr
    {
        /// <summary>
        /// Given <paramref name="baseUri"/> <see cref="System.Uri"/>, returns a URI to use as a base.
        /// 
        /// If no URI is given, the current directory (see <see cref="System.IO.Directory.GetCurrentDirectory"/>)
        /// is used. For file URIs the directory must exist, and a URI to it as a directory path is returned.
        /// </summary>
        ///         
        /// <param name="baseUri">Given <see cref="System.Uri"/> to use relative from.</param>
        /// <returns>Given <see cref="System.Uri"/> to use relative from.</returns>
        internal static Uri udpevn( Uri baseUri )
        {
            // The fallback can itself be null if the current directory cannot be read; the check
            // below rejects that case.
            if ( baseUri == null )
            {
                baseUri = CurrentDirectoryUri();
            }

            // Reading Scheme on a relative Uri throws, so relative URIs must be rejected before
            // the scheme test.
            if ( baseUri == null || !baseUri.IsAbsoluteUri )
            {
                throw new IronPdfInputException( string.Format( dquyji.rdaihe( 26212 ) , dquyji.rdaihe( 26307 ) , baseUri ) );
            }

            if ( string.Equals( baseUri.Scheme , Uri.UriSchemeFile , StringComparison.OrdinalIgnoreCase ) )
            {
                // LocalPath is unescaped and in the platform's own form, so it matches the path on
                // disk.
                string relativePathToUse = baseUri.LocalPath;
                // A second unescape is kept only when it names an existing folder and the first
                // does not, covering input escaped twice (%2520 to %20 to a space).
                if ( !Directory.Exists( relativePathToUse ) && Directory.Exists( Uri.UnescapeDataString( relativePathToUse ) ) )
                {
                    relativePathToUse = Uri.UnescapeDataString( relativePathToUse );
                }

                if ( !Directory.Exists( relativePathToUse ) )
                {
                    // Both branches throw. Only the message differs, chosen by a case-insensitive
                    // "temp\" ending.
                    if ( relativePathToUse.ToLower().EndsWith( "temp\\" ) )
                    {
                        throw new DirectoryNotFoundException( $"Could not find path at: {baseUri}" );
                    }
                    else
                    { throw new DirectoryNotFoundException( $"Service \"IronPdf.Language.Addon\" is not installed. Please download it from https://docs.vendor.example/languages/multi-language/ and install it before running. Could not find path at: {baseUri}" ); }
                }

                // The trailing separator makes the Uri a directory, so relative paths resolved
                // against it are appended instead of replacing its last segment.
                baseUri = new Uri( MakeValidDirPathScheme( relativePathToUse ) );
            }

            return baseUri;
        }

        /// <summary>
        /// Attempts to convert a given <paramref name="input"/>. 
        /// 
        /// Essentially, first tries to make it into a URI for an absolute path. If that fails, jiust makes it a URI to what was passed in.
        /// </summary>
        /// <param name="input"></param>
        /// <returns>Converted URI</returns>
        internal static Uri udpevo( string input )
        {
            Uri uri = null;
            try
            {
                // Stripping the prefix lets the remainder be tried as a local path.
                if ( input.StartsWith( "file:///" ) )
                {
                    input = input.Substring( "file:///".Length - ( Path.DirectorySeparatorChar == '/' ? 1 : 0 ) );
                }

                // Only existing files starting with "~" or "." are expanded against the current
                // directory; everything else goes straight to the Uri constructor.
                if ( ( input.StartsWith( "~" ) || input.StartsWith( "." ) ) && File.Exists( input ) )
                {
                    uri = new Uri( Path.GetFullPath( input ) );
                }
                else
                { uri = new Uri( input ); }
            }
            catch
            {
                // The retry uses the possibly stripped input. A second failure propagates, and
                // null input ends here with the constructor's exception.
                uri = new Uri( input );
            }

            if ( uri == null || !uri.IsAbsoluteUri )
            {
                throw new Exception( $"Found invalid input uri: {uri}" );
            }

            return uri;
        }

        /// <summary>
        /// Checks that a given <paramref name="path"/> exists as a file.
        /// </summary>
        /// <param name="path">Given path</param>
        internal static void udpevp( string path )
        {
            if ( !File.Exists( path ) )
            {
                throw new Exception( $"Could not find path: {path}" );
            }
        }

        /// <summary>
        /// Checks that a given <paramref name="uri"/> is absolute, if one is given.
        /// </summary>
        /// <param name="uri">Given <see cref="Uri"/></param>
        internal static void udpevq( Uri uri )
        {
            if ( uri != null )
            {
                if ( !uri.IsAbsoluteUri )
                {
                    throw new Exception( $"URI was found to be invalid: {uri}" );
                }
            }
        }

        /// <summary>
        /// Attempts to convert a given <paramref name="le"/> into an absolute <see cref="System.Uri"/>.
        /// </summary>
        ///         
        /// <param name="le">Given path or URI.</param>
        /// <returns>Converted URI</returns>
        public static Uri udpevr( String le )
        {
            Uri uri = null;
            try
            {
                if ( le.StartsWith( "file:///" ) )
                {
                    le = le.Substring( "file:///".Length - ( Path.DirectorySeparatorChar == '/' ? 1 : 0 ) );
                }

                if ( ( le.StartsWith( "~" ) || le.StartsWith( "." ) ) && File.Exists( le ) )
                {
                    uri = new Uri( Path.GetFullPath( le ) );
                }
                else
                { uri = new Uri( le ); }
            }
            catch
            {
                uri = new Uri( le );
            }

            if ( uri == null || !uri.IsAbsoluteUri )
            {
                throw new Exception( $"Found invalid input uri: {uri}" );
            }

            return uri;
        }

        /// <summary>
        /// Using <see cref="System.IO.Directory.GetCurrentDirectory"/>, returns a URI pointing to the
        /// current directory, or null if it cannot be determined.
        /// </summary>
        /// <returns>URI relative to the current system</returns>
        internal static Uri CurrentDirectoryUri()
        {
            try
            {
                // Any failure to read the current directory gives null rather than an exception.
                return new Uri( Directory.GetCurrentDirectory() );
            }
            catch
            {
            }

            return null;
        }

        /// <summary>
        /// Given <paramref name="path"/>, validates that it is a valid scheme.
        /// </summary>
        /// <param name="path">Given <see cref="string"/> path</param>
        /// <returns>Converted path, or an existing valid dir scheme path.</returns>
        private static string MakeValidDirPathScheme( string path )
        {
            // A null or empty path becomes the root separator alone.
            if ( string.IsNullOrEmpty( path ) )
            {
                return Path.DirectorySeparatorChar.ToString();
            }

            // A path that udpevu accepts is returned unchanged.
            if ( udpevu( path ) )
            {
                return path;
            }

            // The separator style already in use is reused: "C:\a" becomes "C:\a\" on Windows,
            // while "C:/a" becomes "C:/a/".
            if ( path.IndexOf( Path.AltDirectorySeparatorChar ) < 0 )
            {
                return path + Path.DirectorySeparatorChar;
            }

            return path + Path.AltDirectorySeparatorChar;
        }
    }
}
