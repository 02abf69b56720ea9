/*
 * Static helpers for hex encoding, byte-order reversal, XOR masking and random keys, wildcard list
 * matching, string hashing to GUIDs, reflection shortcuts, XML value reads, and diagnostic dumps
 * of exceptions, assemblies, processes and modules. The methods don't depend on each other's
 * state. The three dump builders for exceptions, assemblies and processes fill a fresh
 * DiagnosticDump per call, and the process and exception builders call other GetDump overloads for
 * their nested entries. Probing calls that can fail are wrapped so that one bad value drops only
 * those entries.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

using Convert = System.Convert;
using Encoding = System.Text.Encoding;

using IronPdf.Util;

namespace IronPdf.Extensions
{
    internal static class Extensions
    {
        #region Encoding

        /// <summary>
        /// Each byte becomes two characters, high nibble first, so 0xA7 yields "a7" or "A7". Null
        /// and empty input both give an empty string.
        /// </summary>
        internal static string ToHexString(byte[] data, bool upperCase)
        {
            if (data == null)
                return String.Empty;


            // Two characters per byte, so the buffer exactly fits the result and charCount ends at
            // its length.
            var chars = new char[data.Length * 2];

            Byte b;


            var charCount = 0;
            for (var i = 0; i < data.Length; i++)
            {
                b = data[i];

                chars[charCount++] = GetHexChar(b >> 4, upperCase);
                chars[charCount++] = GetHexChar(b & 0x0F, upperCase);
            }
            return new String(chars);
        }


        /// <summary>
        /// Expects a nibble in 0..15. Values 10..15 map to 'a'..'f' or 'A'..'F', so 12 gives offset
        /// 2 and then 'c' or 'C'.
        /// </summary>
        static char GetHexChar(int value, bool upperCase)
        {
            if (value >= 0 && value <= 9)
                return (char)(value + '0');

            var offset = value - 10;

            return (char)(offset + (upperCase ? 'A' : 'a'));
        }


        /// <summary>
        /// ReadBytes returns a shorter array at end of stream, so a short read throws instead of
        /// giving a partial value. The bytes are then reversed, turning most-significant-first
        /// input into least-significant-first order.
        /// </summary>
        public static byte[] ReadBytesBigEndian(BinaryReader reader, Int32 count)
        {
            var buffer = reader.ReadBytes(count);

            if (buffer.Length != count)
                throw new InvalidOperationException("BadLength");

            Array.Reverse(buffer);
            return buffer;
        }


        /// <summary>
        /// Reverses a clone so the caller's array keeps its original order after the write.
        /// </summary>
        public static void WriteBigEndian(BinaryWriter writer, byte[] data)
        {
            var copy = (Byte[])data.Clone();

            Array.Reverse(copy);
            writer.Write(copy);
        }

        #endregion

        #region Security

        /// <summary>
        /// The key repeats cyclically: with a 3-byte key and length 5, key indices 0,1,2,0,1 are
        /// applied to trg[trgOfs..trgOfs+4]. An empty key with a positive length throws
        /// DivideByZeroException from the modulo.
        /// </summary>
        public static void Xor(byte[] trg, byte[] with, int trgOfs, int length)
        {
            var withLen = with.Length;
            for (var i = 0; i < length; i++)
                trg[i + trgOfs] ^= with[i % withLen];
        }


        /// <summary>
        /// Fills the buffer from the OS cryptographic random generator.
        /// </summary>
        public static byte[] GetRandomKey(Int32 length)
        {
            var buffer = new byte[length];

            using (var crypto = new RNGCryptoServiceProvider())
                crypto.GetBytes(buffer);

            return buffer;
        }

        public static bool IsNullOrEmpty(byte[] input)
        {

            return input == null || input.Length == 0;

        }

        public static bool IsNullOrEmpty<T>(this T[] input)
        {
            if (input != null)
                return input.Length == 0;
            return true;
        }

        #endregion

        #region Collections

        /// <summary>
        /// A null or empty list matches every value and returns true. Each item is first compared
        /// for exact equality under the given comparison. If the item is a pattern, it is then
        /// tried as a regex, which ignores case for every comparison except Ordinal.
        /// </summary>
        public static bool Contains(List<String> list, String value, StringComparison comparison)
        {
            if (list == null || list.Count == 0)
                return true;

            foreach (var item in list)
            {
                Regex regex = null;

                if (PatternRegex.IsPattern(item))
                {
                    if (comparison != StringComparison.Ordinal)
                        regex = new PatternRegex(item, RegexOptions.IgnoreCase);
                    else
                        regex = new PatternRegex(item);
                }

                if (String.Equals(item, value, comparison))
                    return true;

                if (regex == null)
                    continue;

                if (regex.IsMatch(value))
                    return true;
            }

            return false;
        }

        #endregion

        #region Hashing

        /// <summary>
        /// Null and empty input return a fixed table value. Otherwise each character is rotated by
        /// a masked shift count and XORed with a table constant into the running hash, and the
        /// shift count cycles modulo another table value, so character position affects the result.
        /// </summary>
        public static Int32 GetStringHash(String input)
        {
            if (String.IsNullOrEmpty(input))
                return ConstantTable.GetInt32(1824);

            var hash = 0;
            var shift = 0;

            foreach (var value in input)
            {
                hash ^= value << (shift & ConstantTable.GetInt32(88)) | value >> (shift & ConstantTable.GetInt32(88)) ^ ConstantTable.GetInt32(1825);
                shift = (shift + 1) % ConstantTable.GetInt32(37);
            }

            return hash;
        }


        /// <summary>
        /// The GUID seed comes from GetStringHash, and the same string's UTF-8 bytes are then fed
        /// to the hasher, so equal strings always map to the same GUID.
        /// </summary>
        public static Guid CreateGuid(String input)
        {
            var hasher = new GuidHash(GetStringHash(input));

            Byte[] bytes = Encoding.UTF8.GetBytes(input);

            hasher.Update(bytes, 0, bytes.Length);

            return hasher.ToGuid();

        }

        #endregion

        #region Strings
        /// <summary>
        /// An empty string has no characters to test, so it counts as whitespace and returns true.
        /// </summary>
        public static bool IsNullOrWhiteSpace(String input)
        {
            if (input == null)
                return true;

            int pos = 0;
            while (pos < input.Length)
            {
                if (!Char.IsWhiteSpace(input[pos]))
                    return false;
                pos += 1;
            }

            return true;
        }


        /// <summary>
        /// Trimming happens before measuring, so "  abcdef " with length 4 becomes "abcd...". The
        /// result can be up to length + 3 characters. A negative length makes Substring throw.
        /// </summary>
        public static String Truncate(String input, Int32 length)
        {

            if (input == null)
                return null;

            input = input.Trim();

            if (input.Length > length)
                input = input.Substring(0, length) + "...";

            return input;
        }

        #endregion

        #region Activator


        internal static object BluntActivator(Type type)
        {

            return BluntActivator(type, null);
        }


        /// <summary>
        /// Null arguments select the parameterless constructor. Constructor exceptions come back
        /// wrapped by Activator.
        /// </summary>
        internal static object BluntActivator(Type type, object[] arguments)
        {

            if (type == null)
                throw new ArgumentNullException("type");

            return Activator.CreateInstance(type, arguments);
        }


        internal static Attribute GetAttributeFast(Type type, Type attributeType, bool inherit = false)
        {

            return Attribute.GetCustomAttribute(type, attributeType, inherit);
        }


        internal static byte[] GetPublicKeyToken(Type type)
        {

            if (type == null)
                throw new ArgumentNullException("type");

            return GetPublicKeyToken(type.Assembly);
        }


        /// <summary>
        /// Returns the assembly's full public key, not a token, and only when it is exactly 296
        /// bytes long. An unsigned assembly yields an empty key and therefore null.
        /// </summary>
        internal static byte[] GetPublicKeyToken(Assembly assembly)
        {
            if (assembly == null)
                throw new ArgumentNullException("assembly");

            byte[] bytes = assembly.GetName().GetPublicKey();
            return (VerifyPublicKeyToken(bytes) ? bytes : null);
        }

        static bool VerifyPublicKeyToken(byte[] data)
        {
            if (data == null)
                return false;

            return (data.Length == 296);
        }


        #endregion

        #region XML

        /// <summary>
        /// Only the first child with the given name is read. A missing child gives null rather than
        /// an empty string.
        /// </summary>
        public static String GetElementValue(this XElement element, String name)
        {

            var child = element.Element(name);

            if (child != null)

                return child.Value;

            return null;
        }


        public static byte[] GetElementValueAsBinary(this XElement element, String name)
        {

            var child = element.Element(name);

            if (child != null)
                return GetValueAsBinary(child);

            return null;
        }

        /// <summary>
        /// Element text is decoded as Base64, so empty text gives an empty array and malformed text
        /// throws FormatException.
        /// </summary>
        public static byte[] GetValueAsBinary(this XElement element)
        {

            var value = element.Value;

            if (value != null)
                return Convert.FromBase64String(value);

            return null;
        }




        public static String GetAttributeValue(this XElement element, String name)
        {

            var attribute = element.Attribute(name);

            if (attribute != null)
                return attribute.Value;

            return null;
        }


        /// <summary>
        /// RoundtripKind keeps a trailing "Z" or offset in the parsed Kind. A null format provider
        /// means the current culture is used. Parse failures are swallowed and yield null, the same
        /// as a missing attribute.
        /// </summary>
        public static DateTime? GetAttributeValueAsDateTime(this XElement element, String name)
        {
            try
            {
                var attribute = element.Attribute(name);

                if (attribute != null)
                    return DateTime.Parse(attribute.Value, null, DateTimeStyles.RoundtripKind);
            }
            catch (Exception)
            {
            }

            return null;
        }


        /// <summary>
        /// Milliseconds are always written with three digits, and no time-zone designator is added
        /// whatever the value's Kind.
        /// </summary>
        public static String ToXsdDatetime(DateTime value)
        {
            return XmlConvert.ToString(value, "yyyy-MM-ddTHH:mm:ss.fff");
        }

        #endregion

        #region Exceptions
        /// <summary>
        /// Generates a diagnostics dump from an exception
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="includeInner"></param>
        /// <param name="includeStackTrace"></param>
        /// <returns></returns>

        public static DiagnosticDump GetDump(Exception exception, bool includeInner = true, bool includeStackTrace = true)
        {

            // Message, source, type and stack lines are recorded for the top exception. The inner
            // chain is then flattened, outermost first, into one InnerExceptions array. Each inner
            // exception is dumped with includeInner false, so the result never nests deeper than
            // one level.
            var dump = new DiagnosticDump();
            var innners = new List<DiagnosticEntry>();

            dump.Add("Message", exception.Message);
            dump.Add("Source", exception.Source);
            dump.Add("Type", exception.GetType().FullName);

            if (includeStackTrace)
                dump.Add("StackTrace", GetStackTraceLines(exception.StackTrace));

            if (includeInner == false || exception.InnerException == null)
                return dump;

            var inner = exception.InnerException;

            while (inner != null)
            {
                innners.Add(GetDump(inner, false, true));
                inner = inner.InnerException;
            }

            if (innners.Count > 0)
                dump.Add("InnerExceptions", innners.ToArray());

            return dump;
        }


        /// <summary>
        /// Splits on tabs and on ":\n" and drops empty pieces. A missing trace gives null rather
        /// than an empty array.
        /// </summary>
        private static String[] GetStackTraceLines(String stackTrace)
        {
            if (String.IsNullOrEmpty(stackTrace))
                return null;
            var val = stackTrace;
            String[] a = new String[2];
            a[0] = "\t";
            a[1] = ":\n";
            return val.Split(a, StringSplitOptions.RemoveEmptyEntries);
        }


        #endregion

        #region Assemblies


        public static DiagnosticDump GetDump(Assembly assembly)
        {
            var dump = new DiagnosticDump();

            dump.Add("FullName", assembly.FullName);
            dump.Add("GlobalAssemblyCache", assembly.GlobalAssemblyCache);

            // Assemblies loaded from bytes or created dynamically have an empty Location, so no
            // file version is read for them. A failed version read leaves FileVersion out of the
            // dump.
            if (String.IsNullOrEmpty(assembly.Location) == false)
            {
                try
                {
                    FileVersionInfo vinfo = FileVersionInfo.GetVersionInfo(assembly.Location);
                    dump.AddText("FileVersion", vinfo.FileVersion);
                }
                catch (Exception)
                {
                }
            }

            dump.Add("IsFullyTrusted", assembly.IsFullyTrusted);

            return dump;
        }

        #endregion

        #region Processes

        /// <summary>
        /// Returns a diagnostics dump from a process
        /// </summary>
        /// <param name="process"></param>
        /// <param name="includeModules"></param>
        /// <returns></returns>
        public static DiagnosticDump GetDump(Process process, bool includeModules = false)
        {
            // Identity, main-module and start-info entries come first, then counters. Properties
            // that can throw for exited or inaccessible processes are grouped in one try, so the
            // first failure skips the rest of that group only.
            var dump = new DiagnosticDump();

            dump.Add("Id", process.Id);
            dump.Add("SessionId", process.SessionId);
            dump.AddText("ProcessName", process.ProcessName);

            if (process.MainModule != null)
            {
                var mainModule = process.MainModule;
                dump.AddText("FileName", mainModule.FileName);
                dump.AddText("FileVersion", mainModule.FileVersionInfo?.FileVersion);
            }

            if (process.StartInfo != null)
            {
                var startInfo = process.StartInfo;
                dump.AddText("UserName", startInfo.UserName);
                dump.AddText("Arguments", startInfo.Arguments);
                dump.AddText("WorkingDirectory", startInfo.WorkingDirectory);
                dump.AddText("Domain", startInfo.Domain);
            }

            dump.AddText("MainWindowTitle", process.MainWindowTitle);
            dump.Add("HandleCount", process.HandleCount);
            dump.Add("Threads", process.Threads.Count);
            dump.Add("Responding", process.Responding);
            dump.Add("BasePriority", process.BasePriority);

            try
            {
                dump.Add("PriorityClass", process.PriorityClass);
                dump.Add("StartTime", process.StartTime);
                dump.Add("HasExited", process.HasExited);

                // ExitCode and ExitTime are only read once the process has exited, since they have
                // no value before that.
                if (process.HasExited)
                {
                    dump.Add("ExitCode", process.ExitCode);
                    dump.Add("ExitTime", process.ExitTime);
                }

                dump.Add("TotalProcessorTime", process.TotalProcessorTime);
                dump.Add("UserProcessorTime", process.UserProcessorTime);
            }
            catch (Exception)
            {
            }

            dump.Add("PrivateMemorySize64", process.PrivateMemorySize64);
            dump.Add("PagedMemorySize64", process.PagedMemorySize64);
            dump.Add("PeakPagedMemorySize64", process.PeakPagedMemorySize64);
            dump.Add("PeakVirtualMemorySize64", process.PeakVirtualMemorySize64);
            dump.Add("WorkingSet64", process.WorkingSet64);
            dump.Add("PeakWorkingSet64", process.PeakWorkingSet64);
            dump.Add("VirtualMemorySize64", process.VirtualMemorySize64);

            // Modules are listed only on request. The main module is skipped because its details
            // are already recorded above, and a module that fails to dump is left out.
            if (includeModules == false || process.Modules == null)
                return dump;

            var modules = process.Modules;
            var moduleDumps = new List<DiagnosticEntry>();

            for (var i = 0; i < modules.Count; i++)
            {
                var module = modules[i];

                try
                {
                    if (module != process.MainModule)
                        moduleDumps.Add(GetDump(module));
                }
                catch
                {
                }
            }

            dump.Add("Modules", moduleDumps);

            return dump;
        }


        /// <summary>
        /// BaseAddress is written as uppercase hex with a "0x" prefix, so an address of 4096
        /// becomes "0x1000".
        /// </summary>
        public static DiagnosticDump GetDump(ProcessModule module)
        {
            var dump = new DiagnosticDump();

            dump.Add("FileName", module.FileName);
            dump.AddText("FileVersion", module.FileVersionInfo?.FileVersion);
            dump.AddText("BaseAddress", String.Concat("0x", module.BaseAddress.ToString("X")));

            return dump;
        }

        #endregion
    }
}
