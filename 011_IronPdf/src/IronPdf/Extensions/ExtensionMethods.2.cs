/*
 * Static helpers used across the library: byte routines (hex encoding, byte-order reversal on read
 * and write, repeating-key XOR, random bytes), string tests and transforms, reflection wrappers
 * for creating objects and reading an assembly's public key, and LINQ to XML readers that return
 * null for absent elements or attributes. The last group builds ExceptionReport objects describing
 * an exception, an assembly, a process or a module. The methods share no state, and each works
 * only on its arguments. The report builders feed one another: BuildErrorReport calls itself for
 * each inner exception, and BuildProcessReport calls BuildModuleReport for each loaded module
 * other than the main one.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Xml.Linq;
    using System.Reflection;
    using System.Diagnostics;
    using System.Security;
    using System.Text.RegularExpressions;
    using System.Security.Cryptography;

    /// <summary>
    /// Provides extension methods widely used by IronPdf lib.
    /// </summary>
    internal static class ExtensionMethods
    {
        /// <summary>
        /// Encodes a <see cref="byte"/>array to a hexadecimal <see cref="string"/>, high nibble first.
        /// </summary>
        internal static string ToHexString(byte[] buf, bool upper)
        {
            // Null or empty input gives an empty string rather than an exception.
            if (buf == null || buf.Length == 0)
            {
                return string.Empty;
            }

            // Each byte yields exactly two characters, so the output length is fixed up front and
            // filled through the resLength cursor.
            char[] result = new char[buf.Length * 2];
            int resLength = 0;
            int i = 0;

            while (i < buf.Length)
            {
                byte bt = buf[i];

                // High nibble first: for 0xA7 with upper false, bt >> 4 is 10, giving 'a', and bt
                // & 0x0F is 7, giving '7', so the pair is "a7".
                result[resLength++] = GetSymbol(bt >> 4, upper);
                result[resLength++] = GetSymbol(bt & 0x0F, upper);

                i++;
            }

            return new string(result);
        }

        /// <summary>
        /// Maps a value from 0 to 15 to its hex digit; values 10 to 15 are offset from 'A' or 'a',
        /// so 12 becomes 'C' or 'c'. Inputs outside 0 to 15 are not checked.
        /// </summary>
        private static char GetSymbol(int baseSymbol, bool upper)
        {
            if (baseSymbol >= 0 && baseSymbol <= 9)
            {
                return (char)(baseSymbol + '0');
            }
            else
            {
                return (char)(baseSymbol - 10 + (upper ? 'A' : 'a'));
            }
        }

        /// <summary>
        /// Reads the given number of bytes from a <see cref="System.IO.BinaryReader"/> and returns them in reversed order.
        /// </summary>
        public static byte[] ReadBytesLittleEndian(BinaryReader reader, int count)
        {
            // BinaryReader.ReadBytes returns fewer bytes than asked at end of stream, so the
            // length check turns a short read into an InvalidOperationException instead of a
            // silently shorter value.
            byte[] returnBytes = reader.ReadBytes(count);

            if (returnBytes.Length != count)
            {
                throw new InvalidOperationException(string.Format("Expected a total length of {0}, but got {1}", count, returnBytes.Length));
            }

            // Reversing makes the last byte read come first; bytes 01 02 03 come back as 03 02 01.
            Array.Reverse(returnBytes);

            return returnBytes;
        }

        /// <summary>
        /// Writes a copy of the given bytes in reversed order to a <see cref="System.IO.BinaryWriter"/>.
        /// </summary>
        public static void WriteLittleEndian(BinaryWriter writer, byte[] value)
        {
            // Cloning leaves the caller's array in its original order, since Array.Reverse works
            // in place.
            byte[] reversed = (byte[])value.Clone();

            Array.Reverse(reversed);

            writer.Write(reversed);
        }

        /// <summary>
        /// Applies a repeating-key XOR in place to length bytes of target starting at offset,
        /// cycling through salt by i % saltLength; with a 3-byte salt, the fourth byte is XORed
        /// with salt[0] again. Running it twice with the same salt and range restores the original
        /// bytes. An empty salt makes the modulo throw DivideByZeroException, and offset plus
        /// length must not exceed target's length.
        /// </summary>
        public static void XorEncode(byte[] target, byte[] salt, int offset, int length)
        {
            var saltLength = salt.Length;
            for (var i = 0; i < length; ++i)
            {
                target[i + offset] ^= salt[i % saltLength];
            }
        }
        /// <summary>
        /// Fills a new array of the given length from the platform's cryptographic random number
        /// generator, which is disposed once the bytes are drawn; a length of 0 gives an empty
        /// array.
        /// </summary>
        public static byte[] GenerateRandomByteArray(int length)
        {
            var x = new byte[length];
            using (var rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(x);
            }
            return x;
        }
        /// <summary>
        /// Gets a value which indicates whether a bytearray is null or empty.
        /// </summary>
        public static bool IsNullOrEmpty(byte[] bytes)
        {
            return bytes == null ? true : bytes.Length == 0;
        }

        /// <summary>
        /// Gets a value which indicates whether an array is null or empty.
        /// </summary>
        public static bool IsNullOrEmpty<T>(this T[] array)
        {
            // Because this is an extension method, it can be called on a null array reference
            // without throwing.
            return array == null ? true : array.Length == 0;
        }

        /// <summary>
        /// Determines whether [contains] [the specified string] inside a string list.
        /// </summary>
        /// <param name="values">The string list.</param>
        /// <param name="test">The string [to search].</param>
        /// <param name="comparison">The comparison type.</param>
        public static bool Contains(List<string> values, string test, StringComparison comparison)
        {
            // A null or empty list matches nothing.
            if (values == null || values.Count == 0)
            {
                return false;
            }
            foreach (string s in values)
            {
                // An exact match under the given comparison returns at once, which also covers an
                // entry and test that are both null.
                if (string.Equals(s, test, comparison))
                {
                    return true;
                }
                // Null entries can't serve as patterns, so they are skipped once the equality
                // check has failed.
                if (s == null)
                {
                    continue;
                }
                Regex regex = null;
                // An entry holding any regex metacharacter from this set is treated as a pattern
                // instead of literal text; "report.*" contains '.' and '*' and so matches
                // "report-2".
                if (Regex.IsMatch(s, @"[\^\$\*\+\?\(\)\{\}\!<=|\.]"))
                {
                    // Only the three ignore-case comparison kinds make the pattern
                    // case-insensitive; every other kind, including the culture-sensitive ones,
                    // matches case-sensitively.
                    switch (comparison)
                    {
                        case StringComparison.OrdinalIgnoreCase:
                        case StringComparison.CurrentCultureIgnoreCase:
                        case StringComparison.InvariantCultureIgnoreCase:
                            regex = new Regex(s, RegexOptions.IgnoreCase);
                            break;
                        default:
                            regex = new Regex(s);
                            break;
                    }
                }
                // The exact test has already failed by this point, so a match here comes from the
                // regex, which is unanchored and can match anywhere inside test.
                if (string.Equals(s, test, comparison) || (regex != null && regex.IsMatch(test)))
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Computes a hash value of a <see cref="String"/> from its characters.
        /// </summary>
        public static int ComputeStringHash(string value)
        {
            // Null and empty both hash to 0.
            if (string.IsNullOrEmpty(value))
            {
                return 0;
            }

            int hash = 0;
            int shift = 0;

            for (int i = 0; i < value.Length; i++)
            {
                int c = value[i];
                // Because ^ binds tighter than |, this is (c << s) | ((c >> s) ^ 0x5A5A) with s
                // cycling from 0 to 15; for "A" (65) at s = 0 it gives 0x41 | 0x5A1B = 0x5A5B, so
                // the hash is 23131.
                hash ^= c << (shift & 15) | c >> (shift & 15) ^ 0x5A5A;
                // The shift position follows the character index and repeats every 16 characters.
                shift = (shift + 1) % 16;
            }

            return hash;
        }

        /// <summary>
        /// Calculates the checksum of a string.
        /// </summary>
        /// <param name="text">The text.</param>
        public static Guid CalculateChecksum(string text)
        {
            // Seeds the algorithm with string.GetHashCode, which .NET Core and later randomize per
            // process, then feeds it the text's UTF-8 bytes as a single block; a null text throws
            // at this call.
            var crypt = new ChecksumHashAlgorithm(text.GetHashCode());
            byte[] bytes = Encoding.UTF8.GetBytes(text);

            crypt.TransformBlock(bytes, 0, bytes.Length);

            return crypt.GetHashGuid();
        }

        /// <summary>
        /// Determines whether the specified string is empty.
        /// </summary>
        /// <param name="value">The string.</param>
        public static bool IsEmpty(string value)
        {
            // Whitespace-only text also counts as empty, the same result as
            // string.IsNullOrWhiteSpace: "", " \t" and null all give true.
            if (value == null)
            {
                return true;
            }

            foreach (char c in value)
            {
                if (!char.IsWhiteSpace(c))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Truncates the specified string.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <param name="length">The length.</param>
        public static string Truncate(string input, int length)
        {
            if (input == null)
            {
                return null;
            }

            // Trimming comes first, so the length limit counts only the trimmed text.
            input = input.Trim();
            if (input.Length > length)
            {
                // The suffix adds four characters past the limit: "abcdef" with length 3 becomes
                // "abc ...", seven characters. A negative length makes Substring throw.
                input = input.Substring(0, length) + " ...";
            }

            return input;
        }

        /// <summary>
        /// Lowercases the first letter, unless the second letter is uppercase.
        /// </summary>
        /// <param name="input">The input.</param>
        public static string FirstLetterDowncase(string input)
        {
            // Null, empty and already-lowercase starts are returned unchanged.
            if (string.IsNullOrEmpty(input) || char.IsLower(input, 0))
            {
                return input;
            }

            // A second uppercase letter leaves the text as it is, so "URL" stays "URL" while
            // "Name" becomes "name".
            if (input.Length > 1 && char.IsUpper(input, 1))
            {
                return input;
            }

            // Lowercases with the invariant culture, so the result doesn't depend on the current
            // culture's casing rules.
            char newStart = char.ToLowerInvariant(input[0]);
            return string.Concat(newStart.ToString(), input.Substring(1));
        }

        /// <summary>
        /// Creates an object given its type.
        /// </summary>
        internal static object CreateObject(Type type)
        {
            // Passing null parameters makes Activator pick the parameterless constructor.
            return CreateObject(type, null);
        }

        /// <summary>
        /// Creates an object given the type and a list of parameters, using the most specific constructor possible.
        /// </summary>
        internal static object CreateObject(Type type, object[] parameters)
        {
            if (type == null)
            {
                throw new ArgumentNullException("type");
            }

            // use the activator to create the object
            return Activator.CreateInstance(type, parameters);
        }

        /// <summary>
        /// Gets the attribute given its type and the type of the element where it is placed.
        /// </summary>
        internal static Attribute GetCustomAttribute(Type element, Type attribute, bool inherit = false)
        {
            // Returns null when element carries no such attribute, and
            // Attribute.GetCustomAttribute throws AmbiguousMatchException when more than one
            // matches; with inherit left false, base types are not searched.
            return Attribute.GetCustomAttribute(element, attribute, inherit);
        }

        /// <summary>
        /// Obtains the public key of the type's assembly as byte[].
        /// </summary>
        internal static byte[] GetPublicKey(Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException("type");
            }

            // Delegates to the assembly overload, so the same 32-byte rule applies.
            return GetPublicKey(type.Assembly);
        }

        /// <summary>
        /// Obtains the public key of the assembly as byte[], or null when it is not valid.
        /// </summary>
        internal static byte[] GetPublicKey(Assembly assemblyToExtractKey)
        {
            if (assemblyToExtractKey == null)
            {
                throw new ArgumentNullException("assemblyToExtractKey");
            }

            // An unsigned assembly yields no key bytes, which fails the length test and gives
            // null.
            byte[] publicKeyBytes = assemblyToExtractKey.GetName().GetPublicKey();

            return IsValidPublicKey(publicKeyBytes) ? publicKeyBytes : null;
        }

        /// <summary>
        /// Checks whether a valid public key is provided, which should have 32 bytes exactly.
        /// </summary>
        private static bool IsValidPublicKey(byte[] bytes)
        {
            // Only an exact length of 32 passes; a null array or any longer or shorter one is
            // rejected.
            return bytes == null ? false : bytes.Length == 32;
        }

        /// <summary>
        /// A missing child element gives null rather than an exception, so callers must check the
        /// result.
        /// </summary>
        public static string GetMandatoryXElementFieldValue(this XElement el, string name)
        {
            XElement item = el.Element(name);
            return item != null
                       ? item.Value
                       : null;
        }

        /// <summary>
        /// Only the element's presence is optional; if it exists, its text must be valid Base64 or
        /// Convert.FromBase64String throws FormatException.
        /// </summary>
        public static byte[] GetOptionalBase64Bytes(this XElement el, string name)
        {
            XElement item = el.Element(name);

            return item != null
                       ? item.GetMandatoryBase64Bytes()
                       : null;
        }

        /// <summary>
        /// XElement.Value is an empty string, not null, for an element without text, so an empty
        /// element decodes to an empty array.
        /// </summary>
        public static byte[] GetMandatoryBase64Bytes(this XElement el)
        {
            string value = el.Value;

            return value != null
                       ? Convert.FromBase64String(value)
                       : null;
        }

        /// <summary>
        /// Returns null for an absent attribute, which callers can tell apart from one present with
        /// an empty value.
        /// </summary>
        public static string GetOptionalAttributeValue(this XElement el, string name)
        {
            XAttribute item = el.Attribute(name);

            return item != null
                       ? item.Value
                       : null;
        }

        /// <summary>
        /// Any parse failure is swallowed, so a missing attribute and a malformed date both give
        /// null.
        /// </summary>
        public static DateTime? GetOptionalDate(this XElement el, string attribute)
        {
            XAttribute attr = el.Attribute(attribute);

            try
            {
                if (attr != null)
                {
                    // RoundtripKind keeps the text's time-zone marker in the result's Kind, so a
                    // value ending in Z comes back with Kind Utc instead of being converted to
                    // local time.
                    return DateTime.Parse(attr.Value, null, System.Globalization.DateTimeStyles.RoundtripKind);
                }
            }
            catch (Exception)
            {
            }

            return null;
        }

        public static string GetAsISODate(DateTime date)
        {
            // The "s" format is the sortable pattern: year-month-day, a T, then hours, minutes and
            // seconds, with no fraction or time zone.
            return System.Xml.XmlConvert.ToString(date, "s");
        }

        /// <summary>
        /// Builds a string report from an application Exception.
        /// </summary>
        public static ExceptionReport BuildErrorReport(Exception exception, bool includeInners = true, bool includeStackTrace = true)
        {
            // Entries are added in a fixed order: source, type name, message, then the optional
            // shortened stack trace and the inner-exception chain.
            var errorDump = new ExceptionReport();
            errorDump.Add("Error Source", exception.Source);
            errorDump.Add("Exception Type", exception.GetType().FullName);
            errorDump.Add("Message", exception.Message);
            if (includeStackTrace)
                errorDump.Add("StackTrace", ShortenStackTrace(exception.StackTrace));
            if (includeInners && exception.InnerException != null)
            {
                // The inner chain is walked here in a loop, and each inner report is built with
                // includeInners false so it doesn't walk the rest of the chain again; each inner
                // exception therefore appears once, from outermost to innermost.
                var innerExceptionReports = new List<ReportItem>();
                var innerException = exception.InnerException;
                while (innerException != null)
                {
                    // Each inner ExceptionReport is cast to ReportItem so the whole chain can be
                    // stored as one array entry.
                    innerExceptionReports.Add(
                        (ReportItem)BuildErrorReport(innerException, false, true));
                    innerException = innerException.InnerException;
                }
                errorDump.Add("Inner Exceptions", innerExceptionReports.ToArray());
            }
            return errorDump;
        }

        /// <summary>
        /// Returns null when there is no trace; otherwise splits it on two IronPdf.HtmlToPdf
        /// prefixes and drops empty pieces. The separators are removed, and where both match at one
        /// position Split uses the first listed, so the whole RenderHtmlToPdf( text goes rather
        /// than just the shorter prefix.
        /// </summary>
        private static string[] ShortenStackTrace(string details)
        {
            if (string.IsNullOrEmpty(details))
            {
                return null;
            }
            var d = details;
            var ss = new string[2];
            ss[0] = @"IronPdf.HtmlToPdf.RenderHtmlToPdf(";
            ss[1] = "IronPdf.HtmlToPdf.";
            var result = d.Split(ss, StringSplitOptions.RemoveEmptyEntries);

            return result;
        }

        /// <summary>
        /// Builds an string report from an application assembly Reflection Assembly.
        /// </summary>
        public static ExceptionReport BuildAssemblyReport(Assembly assembly)
        {
            // Adds the full name and GAC flag, then the file version when the assembly has a path,
            // and finally the trust flag.
            var errorDump = new ExceptionReport();
            errorDump.Add("Assembly.FullName", assembly.FullName);
            errorDump.Add("Assembly.GlobalAssemblyCache", assembly.GlobalAssemblyCache);
            // Assembly.Location is empty for assemblies loaded from bytes, so the file version is
            // looked up only when there is a path; any lookup error just leaves that entry out.
            if (!string.IsNullOrEmpty(assembly.Location))
            {
                try
                {
                    FileVersionInfo fi = FileVersionInfo.GetVersionInfo(assembly.Location);
                    errorDump.AddTryFormat("Assembly File Version", fi.FileVersion);
                }
                catch (Exception)
                {
                }
            }

            errorDump.Add("Assembly.IsFullyTrusted", assembly.IsFullyTrusted);
            return errorDump;
        }

        /// <summary>
        /// Builds an string report from an process Reflection Assembly.
        /// </summary>
        public static ExceptionReport BuildProcessReport(Process Process, bool includeDetails = false)
        {
            var errorDump = new ExceptionReport();
            errorDump.Add("Process Process.Id", Process.Id);
            errorDump.Add("Process SessionId", Process.SessionId);
            errorDump.AddTryFormat("Process.ProcessName", Process.ProcessName);

            if(Process.MainModule != null)
            {
                errorDump.AddTryFormat("Process.MainModuleFileName", Process.MainModule.FileName);
                errorDump.AddTryFormat("Process.MainModuleVersion", Process.MainModule.FileVersionInfo?.FileVersion);
            }

            if (Process.StartInfo != null)
            {
                var processStartInfo = Process.StartInfo;
                errorDump.AddTryFormat("Process.UserName", processStartInfo.UserName);
                errorDump.AddTryFormat("Process.Arguments", processStartInfo.Arguments);
                errorDump.AddTryFormat("Process.WorkingDirectory", processStartInfo.WorkingDirectory);
                errorDump.AddTryFormat("Process.Domain", processStartInfo.Domain);
            }

            errorDump.AddTryFormat("Process.MainWindowTitle", Process.MainWindowTitle);

            errorDump.Add("Process.Threads.Count", Process.Threads.Count);
            errorDump.Add("Process.HandleCount", Process.HandleCount);
            errorDump.Add("Process.Responding", Process.Responding);
            errorDump.Add("Process.BasePriority", Process.BasePriority);

            // PriorityClass, StartTime, the exit data and the processor times can throw for an
            // exited process or one the caller can't access; entries added before the first
            // failing read are kept, and the rest of this block is skipped.
            try
            {
                errorDump.Add("Process.PriorityClass", Process.PriorityClass);
                errorDump.Add("Process.StartTime", Process.StartTime);

                errorDump.Add("Process.HasExited", Process.HasExited);
                // ExitCode and ExitTime are read only once HasExited is true, since they throw for
                // a running process.
                if (Process.HasExited)
                {
                    errorDump.Add("Process.ExitCode", Process.ExitCode);
                    errorDump.Add("Process.ExitTime", Process.ExitTime);
                }

                errorDump.Add("Process.TotalProcessorTime", Process.TotalProcessorTime);
                errorDump.Add("Process.UserProcessorTime", Process.UserProcessorTime);
            }
            catch (Exception)
            {
            }

            errorDump.Add("Process.PrivateMemorySize64", Process.PrivateMemorySize64);

            // includeDetails adds the memory figures and one nested report per loaded module.
            if (includeDetails)
            {
                errorDump.Add("Process.PeakWorkingSet64", Process.PeakWorkingSet64);
                errorDump.Add("Process.PagedMemorySize64", Process.PagedMemorySize64);
                errorDump.Add("Process.PeakPagedMemorySize64", Process.PeakPagedMemorySize64);
                errorDump.Add("Process.VirtualMemorySize64", Process.VirtualMemorySize64);
                errorDump.Add("Process.PeakVirtualMemorySize64", Process.PeakVirtualMemorySize64);
                errorDump.Add("Process.WorkingSet64", Process.WorkingSet64);

                if (Process.Modules != null)
                {
                    var processModules = Process.Modules;
                    var modulesList = new List<ReportItem>();

                    for (int i = 0; i < processModules.Count; i++)
                    {
                        var module = processModules[i];
                        try
                        {
                            // Modules are compared with MainModule by reference; a module whose
                            // report throws is left out and the loop moves on.
                            if (module != Process.MainModule)
                            {
                                modulesList.Add((ReportItem)BuildModuleReport(module));
                            }
                        }
                        catch { }
                    }

                    // The list itself, not an array, is stored under this key, unlike the
                    // inner-exception entry.
                    errorDump.Add("Process.Modules", modulesList);
                }
            }

            return errorDump;
        }

        /// <summary>
        /// Builds an string report from an process module Reflection Assembly.
        /// </summary>
        public static ExceptionReport BuildModuleReport(ProcessModule processModule)
        {
            var errorDump = new ExceptionReport();
            errorDump.Add("Module.FileName", processModule.FileName);
            errorDump.AddTryFormat("Module.FileVersion", processModule.FileVersionInfo?.FileVersion);
            // BaseAddress is shown as uppercase hex after a "0X" prefix, padded to at least four
            // digits, so 0x1000 reads "0X1000" and 0x10 reads "0X0010".
            errorDump.AddTryFormat("Module.BaseAddress", "0X" + processModule.BaseAddress.ToString("X4"));
            return errorDump;
        }

    }
}
