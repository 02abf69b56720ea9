/*
 * Static helpers for bytes, strings, reflection, XML, and diagnostic logging. Byte helpers
 * hex-encode, reverse, XOR, and null-check arrays. String helpers match values against literal or
 * wildcard patterns, derive a deterministic hash and Guid from text, and trim or shorten values.
 * XML helpers read element text, Base64 content, and round-trip dates. The logging section
 * flattens an exception, an assembly, a process, or a module into LoggingData entries, and the
 * process overload calls the module overload for each extra loaded module.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

namespace IronPdf.Extensions
{
    internal static class Unsafe
    {
        #region ToHexString

        /// <summary>
        /// Returns an empty string for null or empty input; otherwise each byte becomes two
        /// characters, high nibble first.
        /// </summary>
        internal static string ToHexString(byte[] source, bool lowercase)
        {
            if (source == null || source.Length == 0)
                return string.Empty;

            var charArray = new char[source.Length * 2];

            int j;
            byte b;
            int i, index = 0;

            // ReSharper disable once ForCanBeConvertedToForeach
            for (i = 0; i < source.Length; ++i)
            {
                // The shift isolates the high nibble. Adding 0x30 maps 0-9 to '0'-'9', and adding
                // 0x57 or 0x37 maps 10-15 to 'a'-'f' or 'A'-'F'. For example, 0xAF gives 10+0x57 =
                // 'a' and then 15+0x57 = 'f', so the result is "af", or "AF" in uppercase.
                b = (byte)(source[i] >> 4);

                if (lowercase)
                    j = b <= 9 ? b + 0x30 : b + 0x57;
                else
                    j = b <= 9 ? b + 0x30 : b + 0x37;

                charArray[index++] = (char)(j);
                b = (byte)(source[i] & 0xF);

                if (lowercase)
                    j = b <= 9 ? b + 0x30 : b + 0x57;
                else
                    j = b <= 9 ? b + 0x30 : b + 0x37;

                charArray[index++] = (char)(j);
            }

            return new string(charArray);
        }

        #endregion

        #region Reversed bytes

        /// <summary>
        /// A short read throws instead of returning a partial array, so callers always get exactly
        /// count bytes, in reverse order.
        /// </summary>
        public static byte[] ReadBytesReversed(BinaryReader reader, int count)
        {
            var serialized = reader.ReadBytes(count);

            if (serialized.Length != count)
                throw new InvalidOperationException("Unexpected end of stream.");

            Array.Reverse(serialized);
            return serialized;
        }

        public static void WriteBytesReversed(BinaryWriter writer, byte[] source)
        {
            // Reverses a copy, so the caller's array keeps its original order.
            var serialized = (byte[])source.Clone();

            Array.Reverse(serialized);

            writer.Write(serialized);
        }

        #endregion

        #region XorBytes

        /// <summary>
        /// XORs count bytes starting at offset, cycling through the key. With a 2-byte key and
        /// count 5, key indices 0,1,0,1,0 are used. An empty key with count above zero throws
        /// DivideByZeroException from the modulo. A range past the end of source throws after the
        /// earlier bytes have already been changed.
        /// </summary>
        public static void XorBytes(byte[] source, byte[] key, int offset, int count)
        {
            int i;
            var len = key.Length;

            for (i = 0; i < count; ++i)
                source[i + offset] ^= key[i % len];
        }

        #endregion

        #region GetRandomBytes

        /// <summary>
        /// Produces a random array of bytes
        /// </summary>
        /// <param name="length">The length of the array to create</param>
        /// <returns>A newly allocated buffer of the specified <paramref name="length"/></returns>
        public static byte[] GetRandomBytes(int length)
        {
            var buf = new byte[length];
            // Each call fills the buffer from a newly created RandomGenerator.
            new RandomGenerator().NextBytes(buf);
            return buf;
        }

        #endregion

        #region IsNullOrEmpty

        public static bool IsNullOrEmpty(byte[] source)
        {
            if (source != null)
                return source.Length == 0;

            return true;
        }

        public static bool IsNullOrEmpty<T>(this T[] array)
        {
            if (array != null)
                return array.Length == 0;

            return true;
        }

        /// <summary>
        /// A null or empty pattern list counts as a match, so no filter means everything passes.
        /// Otherwise the method returns true at the first pattern that equals the value under
        /// comparisonType, or whose PatternRegex matches.
        /// </summary>
        public static bool MatchesAny(List<string> patterns, string value, StringComparison comparisonType)
        {
            if (patterns == null || patterns.Count == 0)
                return true;

            foreach (var pattern in patterns)
            {

                Regex regex = null;
                if (PatternRegex.IsPattern(pattern))
                {
                    // Every comparison type except Ordinal, including OrdinalIgnoreCase and the
                    // culture variants, builds a case-insensitive regex.
                    if (comparisonType != StringComparison.Ordinal)
                        regex = new PatternRegex(pattern, RegexOptions.IgnoreCase);
                    else
                        regex = new PatternRegex(pattern);
                }

                // Exact equality is checked first. It also covers non-wildcard patterns, for which
                // no regex is built.
                if (string.Equals(pattern, value, comparisonType))
                    return true;

                if (regex != null && regex.IsMatch(value))
                    return true;
            }

            return false;
        }

        #endregion

        #region GetStableHashCode

        /// <summary>
        /// Null and empty strings return a fixed constant instead of the loop's result.
        /// </summary>
        public static int GetStableHashCode(string value)
        {
            if (string.IsNullOrEmpty(value))
                return 1582;

            var hash = 0;
            var rotation = 0;

            for (var counter = 0; counter < value.Length; counter++)
            {
                int c = value[counter];

                // Each character is rotated left within its low bits by rotation mod 8. (~rotation
                // + 1) is -rotation, so the right shift is (8 - rotation mod 8) mod 8. At rotation
                // 0 both shifts are 0 and c is XORed in unchanged, so "A" hashes to 65. At
                // rotation 1 the value is c<<1 | c>>7.
                hash ^= c << (rotation & 0x07) | c >> ((~rotation + 1) & 0x07);
                // The counter wraps at 36, but only its low three bits reach the shifts above.
                rotation = (rotation + 1) % 36;
            }

            return hash;
        }

        #endregion

        #region ToGuid

        /// <summary>
        /// Seeds the hash with the stable string hash and then feeds in the UTF-8 bytes. A null
        /// value passes the seed step but throws at GetBytes.
        /// </summary>
        public static Guid ToGuid(string value)
        {
            var hash = new SeededHash(GetStableHashCode(value));
            var bytes = System.Text.Encoding.UTF8.GetBytes(value);
            hash.Append(bytes, 0, bytes.Length);
            return hash.ToGuid();
        }

        #endregion

        #region IsNullOrWhiteSpace

        /// <summary>
        /// An empty string returns true because the loop never runs. Any non-whitespace character
        /// returns false immediately.
        /// </summary>
        public static bool IsNullOrWhiteSpace(string name)
        {
            if (name == null)
                return true;

            for (var i = 0; i < name.Length; i++)
                if (!char.IsWhiteSpace(name[i]))
                    return false;

            return true;
        }

        #endregion

        #region Truncate

        /// <summary>
        /// Trimming happens before the length check. When cut, the result is maxLength characters
        /// plus "...", so it can be up to maxLength+3 long. For example, "  hello world " with
        /// maxLength 5 becomes "hello...". A negative maxLength makes Substring throw.
        /// </summary>
        public static string Truncate(string value, int maxLength)
        {
            if (value == null)
                return null;

            value = value.Trim();
            if (value.Length > maxLength)
                value = value.Substring(0, maxLength) + "...";

            return value;
        }

        #endregion

        #region CreateInstance

        /// <summary>
        /// Same as constructor, but does not have issues with finding the right constructor overload when null passed as parameter
        /// </summary>
        internal static object CreateInstance(Type type)
        {
            return CreateInstance(type, null);
        }

        /// <summary>
        /// Same as constructor, but does not have issues with finding the right constructor overload when null passed as parameter
        /// </summary>
        internal static object CreateInstance(Type type, object[] args)
        {
            if (type == null)
                throw new ArgumentNullException(nameof(type));

            // When args is null, Activator uses the parameterless constructor.
            return Activator.CreateInstance(type, args);
        }

        /// <summary>
        /// Without a type check, Attribute.GetCustomAttribute throws AmbiguousMatchException if
        /// more than one matching attribute is found.
        /// </summary>
        internal static Attribute GetAttribute(Type type, Type attributeType, bool inherit = false)
        {
            return Attribute.GetCustomAttribute(type, attributeType, inherit);
        }

        #endregion

        #region GetPublicKey

        internal static byte[] GetPublicKey(Type type)
        {
            if (type == null)
                throw new ArgumentNullException(nameof(type));

            return GetPublicKey(type.Assembly);
        }

        internal static byte[] GetPublicKey(Assembly assembly)
        {
            if (assembly == null)
                throw new ArgumentNullException(nameof(assembly));

            // A key of any length other than 160 bytes, or a missing key, yields null rather than
            // the raw value.
            var publicKey = assembly.GetName().GetPublicKey();

            if (!IsValidPublicKey(publicKey))
                return null;

            return publicKey;
        }

        static bool IsValidPublicKey(byte[] source)
        {
            if (source == null)
                return false;

            return source.Length == 160;
        }

        #endregion

        #region Xml

        /// <summary>
        /// Looks only at direct children by local name, without a namespace, and returns null when
        /// the child is missing.
        /// </summary>
        public static string GetElementValue(this XElement xml, string localName)
        {
            var element = xml.Element(localName);

            if (element != null)
                return element.Value;

            return null;
        }

        public static byte[] GetElementBytes(this XElement xml, string localName)
        {
            var element = xml.Element(localName);

            if (element != null)
                return element.GetBytes();

            return null;
        }

        public static byte[] GetBytes(this XElement xml)
        {
            var text = xml.Value;

            // Text that is not valid Base64 makes Convert.FromBase64String throw FormatException.
            if (text != null)
                return Convert.FromBase64String(text);

            return null;
        }

        public static string GetAttributeValue(this XElement xml, string localName)
        {
            var attr = xml.Attribute(localName);

            if (attr != null)
                return attr.Value;

            return null;
        }

        /// <summary>
        /// Any parse failure is swallowed and reported as null, the same as a missing attribute.
        /// </summary>
        public static DateTime? GetAttributeDateTime(this XElement xml, string localName)
        {
            try
            {
                var attr = xml.Attribute(localName);

                if (attr != null)
                    return DateTime.Parse(attr.Value, null, DateTimeStyles.RoundtripKind);
            }
            catch (Exception)
            {
            }

            return null;
        }

        public static string ToRoundtripString(DateTime value)
        {
            // Seven fractional digits and the K specifier write the full tick precision and the
            // zone, so GetAttributeDateTime can read the value back unchanged.
            return XmlConvert.ToString(value, "yyyy'-'MM'-'dd'T'HH':'mm':'ss.fffffffK");
        }
        #endregion

        #region Exception logging
        /// <summary>
        /// Adds type, source, and message, and optionally the stack trace split into lines. It then
        /// walks the InnerException chain into one flat array.
        /// </summary>
        public static LoggingData ToLoggingData(Exception exception, bool includeInnerExceptions = true, bool includeStackTrace = true)
        {
            var data = new LoggingData();

            data.Add("Exception Type", exception.GetType().FullName);
            data.Add("Exception Source", exception.Source);
            data.Add("Exception Message", exception.Message);

            if (includeStackTrace)
            {
                data.Add("Exception StackTrace", SplitLines(exception.StackTrace));
            }

            if (includeInnerExceptions && exception.InnerException != null)
            {
                var exceptions = new List<LoggingItem>();
                var inner = exception.InnerException;

                while (inner != null)
                {
                    // Each inner exception is logged with includeInnerExceptions false, so the
                    // chain is not repeated inside every entry. Its stack trace is always
                    // included, whatever the caller passed.
                    exceptions.Add(ToLoggingData(inner, false, true));
                    inner = inner.InnerException;
                }

                data.Add("InnerExceptions", exceptions.ToArray());
            }

            return data;
        }

        /// <summary>
        /// Splitting on both Environment.NewLine and "\n" handles either line ending. Empty lines
        /// are dropped, and empty input returns null.
        /// </summary>
        static string[] SplitLines(string text)
        {
            if (string.IsNullOrEmpty(text))
                return null;

            // Split into lines
            return text.Split
            (
                new[]
                {
                    Environment.NewLine,
                    "\n"
                },
                StringSplitOptions.RemoveEmptyEntries);
        }
        #endregion

        #region Environment logging
        public static LoggingData ToLoggingData(Assembly assembly)
        {
            var data = new LoggingData();

            // An assembly with no Location, for example one loaded from bytes, is logged by full
            // name and GAC flag. Otherwise the file version is read from disk, and a failure there
            // adds nothing.
            if (string.IsNullOrEmpty(assembly.Location))
            {
                data.Add("Assembly", assembly.FullName);
                data.Add("Assembly Global GacCache", assembly.GlobalAssemblyCache);
            }
            else
            {
                try
                {
                    var versionInfo = FileVersionInfo.GetVersionInfo(assembly.Location);
                    data.AddText("Assembly File Version", versionInfo.FileVersion);
                }
                catch (Exception)
                {
                }
            }

            data.Add("Assembly Trusted", assembly.IsFullyTrusted);
            return data;
        }

        /// <summary>
        /// Identity, start info, and window title come first. The group after PriorityClass is
        /// wrapped so that an exception skips the rest of that group but not the memory figures
        /// after it.
        /// </summary>
        public static LoggingData ToLoggingData(Process process, bool verbose = false)
        {
            var data = new LoggingData();
            data.Add("Process Id", process.Id);
            data.Add("Process SessionId", process.SessionId);
            data.AddText("Process Name", process.ProcessName);

            if (process.MainModule != null)
            {
                var mainModule = process.MainModule;

                data.AddText("Process Module MainModule FileName", mainModule.FileName);
                data.AddText("ProcessModule FileVersionInfo FileVersionInfo", mainModule.FileVersionInfo?.FileVersion);
            }

            if (process.StartInfo != null)
            {
                var startInfo = process.StartInfo;

                data.AddText("Process.StartInfo UserName", startInfo.UserName);
                data.AddText("Process.StartInfo Arguments", startInfo.Arguments);
                data.AddText("Process.StartInfo WorkingDirectory", startInfo.WorkingDirectory);
                data.AddText("Process.StartInfo Domain", startInfo.Domain);
            }

            data.AddText("Process MainWindowTitle", process.MainWindowTitle);

            data.Add("Process HandleCount", process.HandleCount);
            data.Add("Process Threads Count", process.Threads.Count);

            data.Add("Process Responding", process.Responding);
            data.Add("Process BasePriority", process.BasePriority);
            try
            {
                data.Add("Process PriorityClass", process.PriorityClass);
                // StartTime is only added after HasExited reports true, in the same way as the
                // exit details below.
                if (process.HasExited)
                {
                    data.Add("Process HasExited", process.HasExited);
                    data.Add("Process StartTime", process.StartTime);
                }

                if (process.HasExited)
                {
                    data.Add("Process ExitCode", process.ExitCode);
                    data.Add("Process ExitTime", process.ExitTime);
                }
                data.Add("Process TotalProcessorTime", process.TotalProcessorTime);
                data.Add("Process UserProcessorTime", process.UserProcessorTime);
            }
            catch (Exception)
            {
            }

            data.Add("Process PrivateMemorySize64", process.PrivateMemorySize64);

            data.Add("Process PagedMemorySize64", process.PagedMemorySize64);
            data.Add("Process PeakPagedMemorySize64", process.PeakPagedMemorySize64);
            data.Add("Process PeakVirtualMemorySize64", process.PeakVirtualMemorySize64);
            data.Add("Process WorkingSet64", process.WorkingSet64);

            // Verbose mode adds peak and virtual memory plus one entry per loaded module.
            if (verbose)
            {
                data.Add("Process PeakWorkingSet64", process.PeakWorkingSet64);
                data.Add("Process VirtualMemorySize64", process.VirtualMemorySize64);

                if (process.Modules != null)
                {
                    var modules = process.Modules;
                    var moduleInfo = new List<LoggingItem>();
                    for (var i = 0; i < modules.Count; i++)
                    {
                        ProcessModule module = modules[i];
                        try
                        {
                            // The main module is skipped because it was already logged above. A
                            // module that throws while being read or compared is left out, and the
                            // loop moves on.
                            if (module != process.MainModule)
                            {
                                moduleInfo.Add(ToLoggingData(module));
                            }
                        }
                        catch
                        {
                        }
                    }
                    data.Add("Process Modules", moduleInfo);
                }
            }

            return data;
        }

        /// <summary>
        /// BaseAddress is written as lowercase hex with a 0x prefix, so an address of 4096 logs as
        /// "0x1000".
        /// </summary>
        public static LoggingData ToLoggingData(ProcessModule module)
        {
            var data = new LoggingData();

            data.Add("Module FileName", module.FileName);
            data.AddText("Module FileVersionInfo FileVersionInfo", module.FileVersionInfo?.FileVersion);
            data.AddText("Module BaseAddress", "0x" + module.BaseAddress.ToString("x"));

            return data;
        }
        #endregion
    }
}
