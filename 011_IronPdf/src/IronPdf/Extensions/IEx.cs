using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

using IronPdf.Diagnostics;


namespace IronPdf.Extensions
{
	internal static class IEx
	{

		#region Binary Extensions

		/// <summary>
		/// Convert a byte[] to a hex string
		/// </summary>
		/// <param name="bytes">Bytes to render as hex</param>
		/// <param name="upper">True if capital alphas requested otherwise, lower case alphas are produced</param>
		/// <returns>Hex string of input bytes - two hex characters per input byte.</returns>
		public static string ToHexHash( byte[] bytes, bool upper )
		{
			if ( bytes == null || bytes.Length == 0 )
				return string.Empty;

			// Two chars per byte: { 0x0F, 0xA0 } gives "0fa0" lower case or "0FA0" upper case.
			char [] hex = new char[ bytes.Length * 2 ];
			int skip = 0;

			for ( int b = 0; b < bytes.Length; b++ )
			{
				// get next byte
				byte bt = bytes[ b ];

				// map the high and the low nibble
				hex[ skip++ ] = ByteToHexChar( bt >> 4, upper );
				// The high nibble is written first so the text reads in byte order.
				hex[ skip++ ] = ByteToHexChar( bt & 0x0F, upper );
			}

			// return rendered data
			return new string( hex ) ;
		}

		/// <summary>
		/// maps a nibble [0 .. 15] to a hex char: f.ex 10 = 'a'
		/// </summary>
		/// <param name="nibble">Nibble value to map 0..15</param>
		/// <returns>Hex character</returns>
		private static char ByteToHexChar( int nibble, bool upper )
		{
			// it's not 0 .. 9, so it must be in upper or lower case per upper flag
			if ( nibble < 0 || nibble > 9 )
			{
				// okay, is it upper case?
				if ( upper )
					return (char)( nibble + 'A' - 10 );
				else // no, lower case
					return (char)( nibble + 'a' - 10 );
			}

			// else, it's a 0 .. 9
			return (char)( nibble + '0' );
		}

		/// <summary>
		/// Read binary data in network byte order.
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="byteCount"></param>
		/// <returns></returns>
		public static byte[] ReadBytesNetworkOrder( BinaryReader reader, int byteCount )
		{
			byte[] bytes = reader.ReadBytes( byteCount );

			// BinaryReader.ReadBytes returns fewer bytes at end of stream instead of throwing, so
			// a short read is turned into an error here.
			if ( bytes.Length != byteCount ) // this should never happen.
				throw new InvalidOperationException( "Not enough bytes in input." );

			// Reversing assumes the stream holds the value in the opposite order to the one the
			// caller wants; it is only correct for a single multi-byte value, not a sequence of
			// fields.
			Array.Reverse( bytes );

			return bytes;
		}

		/// <summary>
		/// Write binary data in network byte order.
		/// </summary>
		/// <param name="writer"></param>
		/// <param name="bytes"></param>
		public static void WriteNetworkOrder( BinaryWriter writer, byte[] bytes )
		{
			// Cloned so reversing never changes the caller's array.
			byte[] b = (byte[])bytes.Clone();

			Array.Reverse( b );

			writer.Write( b );
		}

		#endregion
		
		#region Miscellaneous Utility extensions

		/// <summary>
		/// Applies an in-place XOR to a concatenated payload
		/// </summary>
		/// <param name="myBuffer">Buffer of bytes being updated.</param>
		/// <param name="xorArray">Modifier array</param>
		/// <param name="myPos">Position in myBuffer</param>
		/// <param name="count">amount to xor</param>
		public static void XorPayload( byte[] myBuffer, byte[] xorArray, int myPos, int count )
		{
			int xorIndex;
			int xorableCount = xorArray.Length;
			for (int i = 0; i < count; ++i)
			{
				// The key repeats: with a 3-byte key, buffer offsets myPos+0..myPos+5 use key
				// bytes 0,1,2,0,1,2. An empty key divides by zero, and count must fit within
				// myBuffer from myPos.
				xorIndex = i % xorableCount;
				myBuffer[ i + myPos ] = (byte)( myBuffer[ i + myPos ] ^ xorArray[ xorIndex ] );
			}
		}
		
		/// <summary>
		/// Gets a random sequence of bytes the requested size.
		/// </summary>
		/// <param name="bytes">Desired length</param>
		/// <returns>Sequence of random bytes.</returns>
		public static byte[] GetRandomBytes( int bytes )
		{
			byte[] bytea = new byte[ bytes ];

			using ( RandomNumberGenerator rng = RandomNumberGenerator.Create() )
				rng.GetBytes( bytea );

			return bytea;
		}

		/// <summary>
		/// Tests a byte array: if it's null or empty, answers true
		/// else, answers false.
		/// </summary>
		/// <param name="value">Value to test.</param>
		/// <returns>True  => value is null, or empty.</returns>
		public static bool IsNullOrEmpty(byte[] value)
		{
			return value == null || value.Length == 0;
		}

		/// <summary>
		/// Tests an array: if it's null or empty, answers true
		/// else, answers false.
		/// </summary>
		/// <param name="value">Value to test.</param>
		/// <returns>True  => value is null, or empty.</returns>
		public static bool IsNullOrEmpty<T>(this T [] value)
		{
			return value == null || value.Length == 0;
		}

		/// <summary>
		/// Determine if a String is contained in a List<>.
		/// </summary>
		/// <param name="list">Container of values.</param>
		/// <param name="value">Value sought in container.</param>
		/// <param name="comparison">How to compare the values.</param>
		/// <returns>True  => container is null or empty, or value is found in container using supplied comparison.</returns>
		public static bool Contains( List<string> list, string value, StringComparison comparison )
		{
			// An empty or null list means no filter, so every value is accepted, the opposite of
			// the usual Contains result.
			if ( list == null || list.Count == 0 ) 
				return true;

			Regex regX = null;

			foreach (var item in list)
			{
				var pattern = item;

				// Reset for each entry so an empty pattern never reuses the previous entry's
				// regex.
				regX = null;

				// Each entry is tried both as literal text under the given comparison and as a
				// regular expression. An entry with regex metacharacters can match more than its
				// literal text, and an invalid pattern throws ArgumentException from the Regex
				// constructor.
				if (!string.IsNullOrEmpty(pattern))
				{
					// Only an ordinal comparison matches case sensitively.
					if (comparison == StringComparison.Ordinal)
						regX = new Regex(pattern);
					else
						regX = new Regex(pattern, RegexOptions.IgnoreCase);
				}

				// Direct match or RegEx matched!
				if (string.Equals(pattern, value, comparison) || 
					(regX != null && regX.IsMatch(value)))
					return true;
			}

			return false;
		}

		/// <summary>
		/// Given a string, answer the alphabetic checksum.
		/// </summary>
		/// <param name="instanceName">String to translate to alphabetic checksum value.</param>
		/// <returns>Alphabetic checksum.</returns>
		public static int GetAlphaCheckSum( string instanceName )
		{
			// Null and empty both give this fixed seed, so callers can't tell them apart from the
			// checksum alone.
			if (string.IsNullOrEmpty(instanceName))
				return 0x068B5;

			int alphaChecksum = 0;
			int shift = 0;

			for (int index = 0; index < instanceName.Length; index++)
			{
				char c = instanceName[index];

				// Each char is shifted left and right by shift % 32 and the right half is XORed
				// with 0x068C before folding into the sum. Because shift runs 0..36, shift % 32
				// wraps: shifts 32..36 act as 0..4 again. For "A" (65) at shift 0: (65 << 0) | (65
				// ^ 0x068C) = 65 | 0x06CD = 0x06CD.
				alphaChecksum ^= (c << (shift % 32)) | ((c >> (shift % 32)) ^ 0x068C);

				// The shift is reduced mod 37, not 32, so the shift pattern doesn't line up with
				// the 32-bit width and repeats only every 37 chars.
				shift = (shift + 1) % 37;
			}

			return alphaChecksum;
		}

		/// <summary>
		/// Convert a string to a System.Guid.
		/// </summary>
		/// <param name="machineName">String to derive the System.Guid from.</param>
		/// <returns>System.Guid derived from the string.</returns>
		public static Guid ToGuid( string machineName )
		{
			// The checksum seeds the generator and the UTF-8 bytes of the same string are XORed
			// in, so equal strings always yield the same Guid. A null string passes the checksum
			// but throws in Encoding.UTF8.GetBytes.
			RFC4122 rfc = new RFC4122( GetAlphaCheckSum( machineName ) );

			byte[] b = Encoding.UTF8.GetBytes( machineName );

			rfc.XORNode(b, 0, b.Length);

			return rfc.GetGuid();
		}

		/// <summary>
		/// Tests a string to see if all the characters are spaces
		/// and answers wtih a boolean.
		/// </summary>
		/// <param name="value">String to test.</param>
		/// <returns>True  => value is null or all spaces, False  => value is not all spaces.</returns>
		public static bool IsAllBlanks( string value )
		{
			if ( value == null )
				return true;

			for ( int i = 0; i < value.Length; i++ )
				if ( !char.IsWhiteSpace( value[ i ] ) )
					return false;

			return true;
		}

		/// <summary>
		/// Print the string, but if it's too big, trim it down to size.
		/// </summary>
		/// <param name="toPrint">String to print.</param>
		/// <param name="maxWidth">Maximum acceptable string width.</param>
		/// <returns>Passed string is too big, trimmed; else, original string.</returns>
		public static string SpecialTrim( string toPrint, int maxWidth )
		{
			if ( toPrint == null )
				return null;

			string trimmed = toPrint.Trim();	// remove spaces

			toPrint = trimmed;

			if ( toPrint.Length <= maxWidth )
				return toPrint;

			// The result can be maxWidth + 3 characters because the ellipsis is appended; a
			// negative maxWidth throws.
			toPrint = toPrint.Substring( 0, maxWidth ) + "...";

			return toPrint;
		}

		#endregion

		#region General Reflection extensions

		internal static object CreateInstance( Type type )
		{
			return CreateInstance( type, null );
		}

		/// <summary>
		/// Create an instance of a Dynamic Type.
		/// </summary>
		/// <param name="type"></param>
		/// <param name="parms"></param>
		/// <returns>An instance of Type, from assembly.</returns>
		internal static object CreateInstance( Type type, object [] parms )
		{
			if ( type == null )
				throw new ArgumentNullException( "type" );

			return System.Activator.CreateInstance( type, parms );
		}

		/// <summary>
		/// Retrieves a custom attribute of a specified type that is applied to a specified member.
		/// </summary>
		/// <param name="memberInfoType"></param>
		/// <param name="attributeType"></param>
		/// <param name="inherited"></param>
		/// <returns></returns>
		internal static System.Attribute GetCustomAttribute( Type memberInfoType, Type attributeType, bool inherited = false )
		{
			return System.Attribute.GetCustomAttribute( memberInfoType, attributeType, inherited );
		}

		/// <summary>
		/// Extracts public key from Type.
		/// </summary>
		/// <param name="type">Type to get public key 'blob'.</param>
		/// <returns></returns>
		internal static byte[] GetPublicKey( Type type )
		{
			if ( type == null )
				throw new ArgumentNullException( "type" );

			return GetPublicKey( type.Assembly );
		}

		/// <summary>
		/// Extracts public key from Assembly.
		/// </summary>
		/// <param name="assembly">Assembly to get public key 'blob'.</param>
		/// <returns></returns>
		internal static byte[] GetPublicKey( Assembly assembly )
		{
			if ( assembly == null )
				throw new ArgumentNullException( "assembly" );

			byte[] publicKey = assembly.GetName().GetPublicKey();

			if ( IsPublicKey( publicKey ) )
				return publicKey;
			else
				return null;
		}

		private static bool IsPublicKey( byte[] publicKey )
		{
			if ( publicKey == null )
				return false;
			else
				return publicKey.Length == 160;
		}

		#endregion

		#region XElement Extensions

		public static string Attribute( this XElement element, string name )
		{
			// This reads a child element named name, not an XML attribute; GetAttributeValue reads
			// real attributes.
			XElement el = element.Element( name );
			if ( el == null )
				return null;

			return el.Value;
		}

		public static byte[] Base64Data( this XElement element, string name )
		{
			XElement el = element.Element( name );

			if ( el == null )
				return null;

			return el.Base64Bytes();
		}

		public static byte[] Base64Bytes( this XElement element )
		{
			string data = element.Value;

			if ( data == null )
				return null;

			// Whitespace or invalid Base64 in the element throws FormatException.
			return Convert.FromBase64String( data );
		}

		public static string GetAttributeValue( this XElement element, string name )
		{
			XAttribute attribute = element.Attribute( name );

			if ( attribute == null )
				return null;

			return attribute.Value;
		}

		public static DateTime? GetAttributeAsUtcDateTime( this XElement element, string name )
		{
			XAttribute attribute = element.Attribute( name );

			try
			{
				if ( attribute != null )
					return DateTime.Parse(attribute.Value, null, System.Globalization.DateTimeStyles.AdjustToUniversal);
			}
			catch ( Exception )
			{ }

			return null;
		}

		public static string AsString( DateTime value )
		{
			// Format "u" writes a universal sortable form, for example 2000-01-02 03:04:05Z,
			// without converting the value's kind.
			return XmlConvert.ToString( value, "u" );
		}

		#endregion

		#region Exception extension

		/// <summary>
		/// Converts an Exception to an ErrorSourceData instance 
		/// </summary>
		/// <param name="exception">Exception to convert.</param>
		/// <param name="includeInnerExceptions">Add the data of every InnerException in the chain?</param>
		/// <param name="includeStackTrace">Add the lines of the Exception StackTrace?</param>
		/// <returns></returns>
		public static ExceptionEventArgs ToErrorSourceData( Exception exception, bool includeInnerExceptions = true, bool includeStackTrace = true )
		{
			List<ErrorSourceData> exceptions = null;

			// Instantiate our exception data.
			ExceptionEventArgs args = new ExceptionEventArgs();

			// Set the initial values.
			args.SetValue(ValueNames.TYPE_NAME, exception.GetType().FullName );
			args.SetValue(ValueNames.SOURCE_NAME, exception.Source );
			args.SetValue(ValueNames.MESSAGE_NAME, exception.Message );

			// if it has a stack trace...
			if (includeStackTrace)
				args.SetValue(ValueNames.STACK_TRACE_NAME, GetStackFrameFileName(exception.StackTrace));

			if (includeInnerExceptions && exception.InnerException != null)
			{
				exceptions = new List<ErrorSourceData>();

				// Drill down to get all the exception nuggets.
				for (Exception escape = exception.InnerException;
					escape != null;
					escape = escape.InnerException)
				{ exceptions.Add((ErrorSourceData)ToErrorSourceData(escape, false, true)); }
				args.SetValue(ValueNames.INNER_EXCEPTION, exceptions.ToArray());
			}

			return args;
		}

		private static string[] GetStackFrameFileName(string stackTrace)
		{
			if (string.IsNullOrEmpty(stackTrace))
				return null;

			// Splitting on "\r" and "\n" separately and dropping empties handles both CRLF and LF
			// line endings.
			string[] splitter = stackTrace.Split(new[] { "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries);

			return splitter;
		}

		#endregion

		#region Assembly, Process, and ProcessModule extensions

		public static ExceptionEventArgs ToErrorSourceData(Assembly assembly )
		{
			ExceptionEventArgs args = new ExceptionEventArgs();

			args.SetValue(ValueNames.FULL_NAME, assembly.FullName );
			// Dynamic or in-memory assemblies have an empty Location, so file version is only read
			// from disk when a path exists.
			if ( !string.IsNullOrEmpty( assembly.Location ) )
			{
				try
				{
					FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo( assembly.Location );
					args.SetStringValue( "Assembly File Version", versionInfo.FileVersion );
				}
				catch ( Exception )
				{ }
			}
			args.SetValue( "Assembly Global Cache", assembly.GlobalAssemblyCache );
			args.SetValue( "IsFullyTrusted", assembly.IsFullyTrusted );

			return args;
		}

		public static ExceptionEventArgs ToErrorSourceData(Process process, bool includeModules = false)
		{

			ExceptionEventArgs args = new ExceptionEventArgs();

			args.SetValue( "Id", process.Id );
			args.SetValue( "Session Id", process.SessionId );
			args.SetStringValue( "Process Name", process.ProcessName );

			// MainModule can throw for processes of another bitness or without access rights; this
			// check does not catch that.
			if (process.MainModule != null)
			{
				ProcessModule mm = process.MainModule;
				args.SetStringValue( "Main Window File Name", mm.FileName );
				args.SetStringValue( "Main Window File Version", mm.FileVersionInfo == null ? null : mm.FileVersionInfo.FileVersion );
			}

			if (process.StartInfo != null)
			{
				ProcessStartInfo startInfo = process.StartInfo;
				args.SetStringValue( "User Name", startInfo.UserName );
				args.SetStringValue( "Arguments", startInfo.Arguments );
				args.SetStringValue( "Working Directory", startInfo.WorkingDirectory );
				args.SetStringValue( "User Domain", startInfo.Domain );
			}
			args.SetStringValue( "Main Window Title", process.MainWindowTitle );
			args.SetValue( "Handle Count", process.HandleCount );
			args.SetValue( "Thread Count", process.Threads.Count );
			args.SetValue( "Responding", process.Responding );
			args.SetValue( "Base Priority", process.BasePriority );

			// We try to get certain values but this can fail so we ignore them...
			try
			{
				args.SetValue( "Priority Class", process.PriorityClass );
				args.SetValue( "Start Time", process.StartTime );
				args.SetValue( "Has Exited", process.HasExited );
				// ExitCode and ExitTime are valid only after exit.
				if (process.HasExited)
				{
					args.SetValue( "Exit Code", process.ExitCode );
					args.SetValue( "Exit Time", process.ExitTime );
				}

				args.SetValue( "Total Processor Time", process.TotalProcessorTime );
				args.SetValue( "User Processor Time", process.UserProcessorTime );
			}
			catch (Exception)
			{
			}

			args.SetValue( "Private Memory Size", process.PrivateMemorySize64 );
			args.SetValue( "Paged Memory Size", process.PagedMemorySize64 );
			args.SetValue( "Peak Paged Memory Size", process.PeakPagedMemorySize64 );
			args.SetValue( "Peak Virtual Memory Size", process.PeakVirtualMemorySize64 );
			args.SetValue( "Working Set", process.WorkingSet64 );
			// The two extra memory figures are tied to the module flag, not to a separate option.
			if (includeModules) 
			{
				args.SetValue( "Peak Working Set", process.PeakWorkingSet64 );
				args.SetValue( "Virtual Memory Size", process.VirtualMemorySize64 );
			}

			if (includeModules && process.Modules != null)
			{
				ProcessModuleCollection modules = process.Modules;
				List<ErrorSourceData> modInfo = new List<ErrorSourceData>();
				for (int i = 0; i < modules.Count; i++)
				{
					ProcessModule module = modules[i];

					// The main module is left out of the list.
					try
					{
						// MainModule is read again for every module, and a failure only drops that
						// one module.
						if (module != process.MainModule)
							modInfo.Add( (ErrorSourceData)ToErrorSourceData( module ) );
					}
					catch
					{
					}
				}

				args.SetValue( "Module", modInfo );
			}

			return args;
		}

		public static ExceptionEventArgs ToErrorSourceData(ProcessModule module)
		{

			ExceptionEventArgs args = new ExceptionEventArgs();
			args.SetValue( "File Name", module.FileName );
			args.SetStringValue( "File Version", module.FileVersionInfo == null ? null : module.FileVersionInfo.FileVersion );
			// X8 pads to eight hex digits; 64-bit addresses print longer.
			args.SetStringValue( "Base Address", "0x" + module.BaseAddress.ToString( "X8" ) );

			return args;
		}

		#endregion

	}
}
