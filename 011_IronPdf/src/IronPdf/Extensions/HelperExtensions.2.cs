/*
 * Holds static helpers for hex encoding of byte arrays, byte reversal and repeating-key XOR on
 * binary streams, random bytes, string matching, hashing and casing, reflection lookups, XElement
 * readers, and diagnostic reports for exceptions, assemblies, processes and modules. The methods
 * are independent and keep no shared state. Several take their sizes, masks, offsets and flags
 * from ConstantTable instead of literals. Each report builder fills a new YikesException through
 * Register and RegisterText. DescribeException calls itself for inner exceptions, and
 * DescribeProcess calls DescribeModule for each module.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

namespace IronPdf.Extensions
{
    internal static class HelperExtensions
    {
        #region HEXEncode
        /// <summary>
        /// Each input byte writes exactly two characters, one from a right-shifted copy of the byte
        /// and one from a masked copy, and each goes through ToHexDigit. The buffer is sized as
        /// data.Length times a ConstantTable factor and turned into a string. A null array gives an
        /// empty string rather than throwing, and an empty array also gives an empty string.
        /// </summary>
        internal static string ToHexString(byte[] data, bool lowerCase)
        {
            if (data == null)
            {
                return string.Empty;
            }

            var chars = new char[data.Length * ConstantTable.Get(6)];
            var position = 0;

            for (var index = 0; index < data.Length; index++)
            {
                var current = data[index];
                chars[position++] = ToHexDigit(current >> ConstantTable.Get(2), lowerCase);
                chars[position++] = ToHexDigit(current & ConstantTable.Get(44), lowerCase);
            }

            return new string(chars);
        }
        #endregion

        /// <summary>
        /// Values from zero up to a table bound are offset by one table constant. Larger values are
        /// shifted by a second constant and then offset by one of two constants picked by
        /// lowerCase, so only the letter range depends on the flag.
        /// </summary>
        private static char ToHexDigit(int value, bool lowerCase)
        {
            if (value >= 0 && value <= ConstantTable.Get(34))
            {
                return (char)(value + ConstantTable.Get(98));
            }

            return (char)(value - ConstantTable.Get(17) + (lowerCase ? ConstantTable.Get(111) : ConstantTable.Get(141)));
        }

        #region ReadAndWriteHelpers
        /// <summary>
        /// ReadBytes returns fewer bytes than asked for at the end of the stream. The length check
        /// turns that short read into an exception, so callers never get a partial, reversed value.
        /// </summary>
        public static byte[] ReadReversed(BinaryReader reader, int count)
        {
            var bytes = reader.ReadBytes(count);
            if (bytes.Length != count)
            {
                throw new InvalidOperationException("Failed to read a sufficient amount of bytes from the stream.");
            }

            // Reversal happens only after the length check, so the returned array is always
            // exactly count bytes long.
            Array.Reverse(bytes); // little-to-big endian
            return bytes;
        }

        public static void WriteReversed(BinaryWriter writer, byte[] data)
        {
            // The array is cloned before reversing so the caller's buffer keeps its original byte
            // order.
            var bytes = (byte[])data.Clone();
            Array.Reverse(bytes); // little-to-big endian
            writer.Write(bytes);
        }

        /// <summary>
        /// Only the range from offset to offset+count-1 is changed, and the key repeats from its
        /// start. For example, with a key of length 3, offset 2 and count 5, data[2..4] use
        /// key[0..2] and data[5..6] use key[0..1]. An empty key throws DivideByZeroException from
        /// the modulo.
        /// </summary>
        public static void XorWithKey(byte[] data, byte[] key, int offset, int count)
        {
            var keyLength = key.Length;

            for (var index = 0; index < count; index++)
            {
                data[index + offset] ^= key[index % keyLength];
            }
        }
        #endregion
        #region Random
        /// <summary>
        /// The bytes come from the cryptographic generator, which is disposed as soon as the buffer
        /// is filled.
        /// </summary>
        public static byte[] RandomBytes(int length)
        {
            var bytes = new byte[length];
            using (var generator = new RNGCryptoServiceProvider())
            {
                generator.GetBytes(bytes);
            }
            return bytes;
        }
        #endregion
        #region Bytes
        public static bool IsNullOrEmpty(byte[] bytes)
        {
            return bytes == null || bytes.Length == 0;
        }

        /// <summary>
        /// This is the generic extension form of the byte[] overload above, with the same result
        /// for any element type.
        /// </summary>
        public static bool IsNullOrEmpty<T>(this T[] array)
        {
            return array == null || array.Length == 0;
        }
        #endregion
        #region Strings
        /// <summary>
        /// A null or empty pattern list counts as matching everything. Otherwise each pattern is
        /// first compared to the value with string.Equals under the given comparison. If
        /// PatternRegex.IsPattern accepts the pattern, it is also tried as a PatternRegex. The
        /// first hit returns true. For example, pattern "abc" matches "ABC" under OrdinalIgnoreCase
        /// through the equality check alone.
        /// </summary>
        public static bool MatchesAny(List<string> patterns, string value, StringComparison comparison)
        {
            if (patterns == null || patterns.Count == 0)
            {
                return true;
            }

            foreach (var match in patterns)
            {
                Regex matchRegEx = null;

                if (PatternRegex.IsPattern(match))
                {
                    // The regex is case-sensitive only when the comparison's integer value equals
                    // this table constant. Every other comparison adds RegexOptions.IgnoreCase.
                    if ((int)comparison != ConstantTable.Get(2))
                    {
                        matchRegEx = new PatternRegex(match, RegexOptions.IgnoreCase);
                    }
                    else
                    {
                        matchRegEx = new PatternRegex(match);
                    }
                }

                var equalityCheck = string.Equals(match, value, comparison);

                if (equalityCheck == true)
                {
                    return true;
                }

                if (matchRegEx != null && matchRegEx.IsMatch(value))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Each character is XORed into the hash twice, once shifted left and once shifted right by
        /// the current shift masked with a table constant. The combined term is also XORed with a
        /// second constant. The shift advances by one per character and wraps modulo a third
        /// constant. Null and empty input both return the same fixed table value.
        /// </summary>
        public static int GetStableHash(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return ConstantTable.Get(1200);
            }

            var hash = 0;
            var shift = 0;

            for (var index = 0; index < value.Length; index++)
            {
                int current = value[index];
                hash ^= current << (shift & ConstantTable.Get(89)) | current >> (shift & ConstantTable.Get(89)) ^ ConstantTable.Get(1201);
                shift = (shift + 1) % ConstantTable.Get(38);
            }

            return hash;
        }

        /// <summary>
        /// The SeededHash is seeded with the string's GetHashCode and then fed the UTF-8 bytes
        /// before being turned into a Guid. A null value throws NullReferenceException at the
        /// GetHashCode call.
        /// </summary>
        public static Guid ToGuid(string value)
        {
            var hash = new SeededHash(value.GetHashCode());

            var bytes = Encoding.UTF8.GetBytes(value);

            hash.Append(bytes, 0, bytes.Length);

            return hash.ToGuid();
        }

        /// <summary>
        /// An empty string has no characters to test, so it returns true, just as null does.
        /// </summary>
        public static bool IsNullOrWhiteSpace(string value)
        {
            if (value == null)
            {
                return true;
            }

            for (var index = 0; index < value.Length; index++)
            {
                if (char.IsWhiteSpace(value[index]) == false)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The value is trimmed before it is measured, and "..." is appended after cutting. The
        /// result can therefore reach maxLength plus three characters. For example, "  hello world
        /// " with maxLength 5 gives "hello...". A negative maxLength on a non-empty value throws
        /// from Substring.
        /// </summary>
        public static string Truncate(string value, int maxLength)
        {
            if (value == null)
            {
                return null;
            }

            value = value.Trim();

            if (value.Length > maxLength)
            {
                value = value.Substring(0, maxLength) + "...";
            }

            return value;
        }

        /// <summary>
        /// Only the first character is lowered, and only when the string starts uppercase and its
        /// second character is not uppercase. "Name" becomes "name", "URL" stays "URL", and "X"
        /// becomes "x". Null and empty strings are returned unchanged.
        /// </summary>
        public static string ToCamelCase(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                if (char.IsLower(value, 0))
                {
                    return value;
                }

                if (value.Length > 1)
                {
                    if (char.IsUpper(value, 1))
                    {
                        return value;
                    }
                }

                char letter = char.ToLowerInvariant(value[0]);

                return letter + value.Substring(1);
            }

            return value;
        }

        #endregion
        #region InstantiationHelpers
        internal static object CreateInstance(Type type)
        {
            return CreateInstance(type, null);
        }

        /// <summary>
        /// A null args array makes Activator use the parameterless constructor, which is how the
        /// single-argument overload works.
        /// </summary>
        internal static object CreateInstance(Type type, object[] args)
        {
            if (type == null)
            {
                throw new ArgumentNullException("type");
            }

            return Activator.CreateInstance(type, args);
        }
        #endregion

        #region AttributeHelpers
        /// <summary>
        /// This returns null when the type lacks the attribute. It throws AmbiguousMatchException
        /// when more than one instance of the attribute is found.
        /// </summary>
        internal static Attribute GetAttribute(Type type, Type attributeType, bool inherit = false)
        {
            return Attribute.GetCustomAttribute(type, attributeType, inherit);
        }
        #endregion
        #region PublicKeyHelpers
        internal static byte[] GetPublicKey(Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException("type");
            }

            return GetPublicKey(type.Assembly);
        }

        /// <summary>
        /// The public key is read from the assembly's name. A key whose length IsIgnoredPublicKey
        /// rejects comes back as null, so callers see the same result as for no key.
        /// </summary>
        internal static byte[] GetPublicKey(Assembly assembly)
        {
            if (assembly == null)
            {
                throw new ArgumentNullException("assembly");
            }

            var publicKey = assembly.GetName().GetPublicKey();

            if (IsIgnoredPublicKey(publicKey))
            {
                return null;
            }

            return publicKey;
        }

        /// <summary>
        /// A null key is not treated as ignored, so the null passes through GetPublicKey unchanged.
        /// Only the length is compared with the table value, never the contents.
        /// </summary>
        private static bool IsIgnoredPublicKey(byte[] publicKey)
        {
            if (publicKey == null)
            {
                return false;
            }

            return publicKey.Length == ConstantTable.Get(253);
        }
        #endregion
        #region XT
        public static string GetElementValue(this XElement element, string name)
        {
            var child = element.Element(name);

            if (child != null)
            {
                return child.Value;
            }

            return null;
        }

        public static byte[] GetElementBytes(this XElement element, string name)
        {
            var child = element.Element(name);

            if (child != null)
            {
                return GetBytes(child);
            }

            return null;
        }

        /// <summary>
        /// XElement.Value yields an empty string rather than null for an element with no text,
        /// which decodes to an empty array. Text that is not valid Base64 throws FormatException.
        /// </summary>
        public static byte[] GetBytes(this XElement element)
        {
            var text = element.Value;

            if (text != null)
            {
                return Convert.FromBase64String(text);
            }

            return null;
        }

        public static string GetAttributeValue(this XElement element, string name)
        {
            var attribute = element.Attribute(name);

            if (attribute != null)
            {
                return attribute.Value;
            }

            return null;
        }

        /// <summary>
        /// Parse failures are swallowed and give null, the same result as a missing attribute. The
        /// DateTimeStyles flags come from a table value, and the null format provider means the
        /// current culture is used.
        /// </summary>
        public static DateTime? GetAttributeDate(this XElement element, string name)
        {
            var attribute = element.Attribute(name);

            if (attribute != null)
            {
                try
                {
                    if (attribute != null)
                        return DateTime.Parse(attribute.Value, null, (DateTimeStyles)ConstantTable.Get(41));
                }
                catch (Exception)
                {
                }
            }

            return null;
        }

        /// <summary>
        /// The K specifier writes the time zone part from the value's Kind. Output keeps
        /// millisecond precision.
        /// </summary>
        public static string FormatDate(DateTime value)
        {
            return XmlConvert.ToString(value, "yyyy-MM-ddTHH:mm:ss.fffK");
        }
        #endregion

        #region ExceptionHelpers
        /// <summary>
        /// The exception's Source is stored under the "Type" key. The inner chain is walked in a
        /// loop, and each inner exception is described with includeInner false. The chain is
        /// therefore flattened into one list on the top report: A wrapping B wrapping C gives A's
        /// report with [B, C].
        /// </summary>
        public static YikesException DescribeException(Exception exception, bool includeInner = true, bool includeDetails = true)
        {
            var report = new YikesException();

            report.Register("Type", exception.Source);

            if (includeDetails)
            {
                report.Register("Message", exception.Message);

                report.Register("Exception Type", exception.GetType().FullName);

                report.Register("Stack Trace", SplitStackTrace(exception.StackTrace));
            }

            if (!includeInner || exception.InnerException == null)
            {
                return report;
            }

            var innerReports = new List<YikesEntry>();
            var inner = exception.InnerException;

            while (inner != null)
            {
                innerReports.Add(DescribeException(inner, false, true));
                inner = inner.InnerException;
            }

            report.Register("Inner Exceptions", innerReports.ToArray());

            return report;
        }

        /// <summary>
        /// The trace is split on the frame and separator markers with empty pieces dropped, so each
        /// frame becomes its own entry. A null or empty trace gives null.
        /// </summary>
        private static string[] SplitStackTrace(string stackTrace)
        {
            if (string.IsNullOrEmpty(stackTrace))
            {
                return null;
            }

            var separators = new string[ConstantTable.Get(6)];
            separators[0] = "    at ";
            separators[1] = "  +  ";

            return stackTrace.Split(separators, StringSplitOptions.RemoveEmptyEntries);
        }
        #endregion
        #region AssemblyHelpers
        /// <summary>
        /// An assembly without a file location reports its full name. Otherwise the file version is
        /// read from disk, and any failure there is swallowed, so the report simply lacks a Version
        /// entry.
        /// </summary>
        public static YikesException DescribeAssembly(Assembly assembly)
        {
            var report = new YikesException();

            report.Register("GAC", assembly.GlobalAssemblyCache);

            if (string.IsNullOrEmpty(assembly.Location))
            {
                report.Register("Full Name", assembly.FullName);
            }
            else
            {
                try
                {
                    var versionInfo = FileVersionInfo.GetVersionInfo(assembly.Location);

                    report.RegisterText("Version", versionInfo.FileVersion);
                }
                catch (Exception)
                {
                }
            }

            report.Register("Trust", assembly.IsFullyTrusted);

            return report;
        }
        #endregion

        public static YikesException DescribeProcess(Process process, bool includeModules = false)
        {
            var report = new YikesException();

            report.Register("Id", process.Id);

            report.Register("Session ID", process.SessionId);

            report.RegisterText("Name", process.ProcessName);

            if (process.MainModule != null)
            {
                var mainModule = process.MainModule;

                report.RegisterText("Path", mainModule.FileName);

                report.RegisterText("Version", mainModule.FileVersionInfo?.FileVersion);
            }

            if (process.StartInfo != null)
            {
                var startInfo = process.StartInfo;

                report.RegisterText("Arguments", startInfo.Arguments);

                report.RegisterText("Working Directory", startInfo.WorkingDirectory);

                report.RegisterText("Username", startInfo.UserName);

                report.RegisterText("Domain", startInfo.Domain);
            }

            report.RegisterText("Title", process.MainWindowTitle);

            report.Register("Responding", process.Responding);
            report.Register("Thread Count", process.Threads.Count);
            report.Register("Handle Count", process.HandleCount);
            report.Register("Base Priority", process.BasePriority);

            // These properties can throw for processes the caller cannot inspect. One throw skips
            // the rest of this block but keeps the entries already registered. ExitCode and
            // ExitTime are read only after HasExited is true because they throw for a running
            // process.
            try
            {
                report.Register("Priority Class", process.PriorityClass);

                report.Register("Start Time", process.StartTime);

                report.Register("Has Exited", process.HasExited);

                if (process.HasExited == true)
                {
                    report.Register("Exit Code", process.ExitCode);
                    report.Register("Exit Time", process.ExitTime);
                }

                report.Register("Total Processor Time", process.TotalProcessorTime);
                report.Register("User Processor Time", process.UserProcessorTime);
            }
            catch (Exception)
            {
            }

            report.Register("Private Memory Size", process.PrivateMemorySize64);
            report.Register("Working Set Size", process.WorkingSet64);
            report.Register("Peak Paged Memory Size", process.PeakPagedMemorySize64);
            report.Register("Peak Working Set Size", process.PeakWorkingSet64);
            report.Register("Peak Virtual Memory Size", process.PeakVirtualMemorySize64);
            report.Register("Paged Memory Size", process.PagedMemorySize64);
            report.Register("Virtual Memory Size", process.VirtualMemorySize64);

            // Module enumeration is opt-in. When includeModules is false, the report ends with the
            // memory figures.
            if (!includeModules)
            {
                return report;
            }

            if (process.Modules != null)
            {
                var modules = process.Modules;

                var moduleReports = new List<YikesEntry>();

                for (int i = 0; i < modules.Count; i = i + 1)
                {
                    var module = modules[i];

                    // Each module is described inside its own try, so a module that cannot be read
                    // is dropped without losing the others. The main module is left out by
                    // reference comparison because its path and version are already on the report.
                    try
                    {
                        if (module != process.MainModule)
                        {
                            moduleReports.Add(DescribeModule(module));
                        }
                    }
                    catch { }
                }

                report.Register("Modules", moduleReports);
            }

            return report;
        }

        /// <summary>
        /// The base address is written as uppercase hex with a "0x" prefix. A base of 7FF6A000
        /// becomes "0x7FF6A000".
        /// </summary>
        public static YikesException DescribeModule(ProcessModule module)
        {
            var report = new YikesException();

            report.Register("Path", module.FileName);

            report.RegisterText("Version", module.FileVersionInfo?.FileVersion);

            report.RegisterText("Address", "0x" + module.BaseAddress.ToString("X"));

            return report;
        }
    }
}
