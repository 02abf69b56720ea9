/*
 * Static helpers for byte arrays (hex text, reversed reads and writes, in-place XOR), stable
 * string hashing and GUID derivation, string checks, reflection lookups, reading values from
 * XElement trees, and diagnostic reports on exceptions, assemblies, processes and modules. The
 * methods share no state, so they can be called in any order. ToGuid seeds its fvduxi generator
 * from GetStableHashCode. The Type overload of GetPublicKey defers to the Assembly overload. Each
 * report method builds an fvduwx by passing a string from fvdvhf.lgbvvv and a value to gqhtqt or
 * gqhtqv, and CreateProcessReport nests CreateModuleReport results.
 */
using System;

using System.Collections.Generic;

using System.Diagnostics;

using System.Globalization;

using System.IO;

using System.Reflection;

using System.Text;

using System.Xml;

using System.Xml.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Has no fields, so every method depends only on its arguments.
    /// </summary>
    internal static class HelperExtensions
    {
        /// <summary>
        /// A null array gives an empty string rather than an exception, and an empty array also
        /// gives an empty string because the buffer has zero length.
        /// </summary>
        internal static string ToHexString(byte[] bytes, bool upperCase)
        {
            if (bytes == null)
                return string.Empty;
            // The buffer size must match the loop, which writes two characters per input byte.
            char[] ret = new char[bytes.Length * fvedlp.igfdbs(2)];
            // i walks the input while pos walks the output buffer, advancing twice per byte.
            for (int i = fvedlp.igfdbs(0), pos = fvedlp.igfdbs(0); i < bytes.Length; ++i)
            {
                byte x = bytes[i];
                // The first character comes from a right shift of the byte and the second from a
                // mask of it, so the two digits keep the byte's order.
                ret[pos++] = ToHexDigit(x >> fvedlp.igfdbs(13), upperCase);
                ret[pos++] = ToHexDigit(x & fvedlp.igfdbs(81), upperCase);
            }
            return new string(ret);
        }

        /// <summary>
        /// Values inside the first range get one fixed offset. All other values use an offset
        /// chosen by upperCase, so only those digits depend on the flag.
        /// </summary>
        private static char ToHexDigit(int value, bool upperCase)
        {
            if (value >= fvedlp.igfdbs(0) && value <= fvedlp.igfdbs(31))
                return (char)(value + fvedlp.igfdbs(103));
            return (char)(value - fvedlp.igfdbs(14) + (upperCase ? fvedlp.igfdbs(115) : fvedlp.igfdbs(144)));
        }

        /// <summary>
        /// BinaryReader.ReadBytes returns a shorter array at end of stream instead of throwing. The
        /// length check turns that short read into an InvalidOperationException, and the bytes are
        /// reversed only after a full read, so stream bytes 01 02 03 come back as 03 02 01.
        /// </summary>
        public static byte[] ReadBytesReversed(BinaryReader reader, int count)
        {
            byte[] bytes = reader.ReadBytes(count);
            if (bytes.Length != count)
                throw new InvalidOperationException(fvdvhf.lgbvvv(fvedlo.igfdbp(99059), fvedlp.igfdbs(1943)));
            Array.Reverse(bytes);
            return bytes;
        }

        public static void WriteBytesReversed(BinaryWriter writer, byte[] bytes)
        {
            // Reversing a copy leaves the caller's array in its original order.
            byte[] clone = (byte[])bytes.Clone();
            Array.Reverse(clone);
            writer.Write(clone);
        }

        /// <summary>
        /// Works in place. The key always restarts at index zero regardless of offset, so with a
        /// key of length 3, offset 5 and count 4, data[5..8] are XORed with key[0], key[1], key[2],
        /// key[0]. An empty key throws DivideByZeroException from the modulo, and offset plus count
        /// past the end of data throws IndexOutOfRangeException.
        /// </summary>
        public static void XorBytes(byte[] data, byte[] key, int offset, int count)
        {
            int keyLength = key.Length;
            for (int i = fvedlp.igfdbs(0); i < count; ++i)
                data[i + offset] ^= key[i % keyLength];
        }

        public static bool IsNullOrEmpty(byte[] bytes) { return bytes == null || bytes.Length == fvedlp.igfdbs(0); }

        /// <summary>
        /// For a byte[] argument, a plain call resolves to the non-generic overload above; only
        /// extension-call syntax picks this one.
        /// </summary>
        public static bool IsNullOrEmpty<T>(this T[] items) { return items == null || items.Length == fvedlp.igfdbs(0); }

        /// <summary>
        /// The result depends only on the characters, so equal text gives equal values in every
        /// run, unlike string.GetHashCode. Null and empty text both return one fixed constant.
        /// </summary>
        public static int GetStableHashCode(string text)
        {
            if (string.IsNullOrEmpty(text))
                return fvedlp.igfdbs(1944);
            int hash = fvedlp.igfdbs(0);
            int shift = fvedlp.igfdbs(0);
            for (int i = fvedlp.igfdbs(0); i < text.Length; ++i)
            {
                int c = text[i];
                // shift cycles through the range below the modulus and wraps back to zero, so
                // every character is combined with a different shift.
                shift = (shift + fvedlp.igfdbs(1)) % fvedlp.igfdbs(36);
                // Because ^ binds tighter than |, this evaluates as (c << s) | ((c >> s) ^
                // constant) before the XOR into hash.
                hash ^= c << (shift & fvedlp.igfdbs(94)) | c >> (shift & fvedlp.igfdbs(94)) ^ fvedlp.igfdbs(1945);
            }
            return hash;
        }

        public static Guid ToGuid(string text)
        {
            // Equal text gives an equal seed and equal input bytes, so it always gives the same
            // Guid. Null text passes the hash step but makes Encoding.UTF8.GetBytes throw
            // ArgumentNullException.
            fvduxi generator = new fvduxi(GetStableHashCode(text));
            byte[] data = Encoding.UTF8.GetBytes(text);
            generator.hwvonq(data, fvedlp.igfdbs(0), data.Length);
            return generator.hwvonr();
        }

        public static bool IsNullOrWhiteSpace(string text)
        {
            if (text == null)
                return true;
            // An empty string skips the loop and is reported as whitespace-only.
            for (int pos = fvedlp.igfdbs(0); pos < text.Length; ++pos)
            {
                if (!char.IsWhiteSpace(text[pos]))
                    return false;
            }

            return true;
        }

        public static string Truncate(string text, int maxLength)
        {
            if (text == null)
                return null;
            // Trimming happens before the length check, so a short string can still come back
            // shorter than it went in.
            text = text.Trim();
            if (text.Length <= maxLength)
                return text;
            // The truncated result is maxLength characters plus an appended suffix, so it ends up
            // longer than maxLength. A negative maxLength makes Substring throw.
            return text.Substring(fvedlp.igfdbs(0), maxLength) + fvdvhf.lgbvvv(fvedlo.igfdbp(98995), fvedlp.igfdbs(1946));
        }

        internal static object CreateInstance(Type type) { return CreateInstance(type, null); }

        internal static object CreateInstance(Type type, object[] args)
        {
            if (type == null)
                throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(99001), fvedlp.igfdbs(742)));
            // With null args, Activator uses the parameterless constructor. Otherwise, a
            // constructor matching the argument types is chosen.
            object ret = Activator.CreateInstance(type, args);
            return ret;
        }

        internal static Attribute GetAttribute(Type type, Type attributeType, bool inherit = false)
        {
            // Returns null when the attribute is absent and throws AmbiguousMatchException when
            // more than one is applied.
            return Attribute.GetCustomAttribute(type, attributeType, inherit);
        }

        internal static byte[] GetPublicKey(Type type)
        {
            if (type == null)
                throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(98948), fvedlp.igfdbs(1947)));
            return GetPublicKey(type.Assembly);
        }

        internal static byte[] GetPublicKey(Assembly assembly)
        {
            if (assembly == null)
                throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(98967), fvedlp.igfdbs(1948)));
            AssemblyName name = assembly.GetName();
            byte[] publicKey = name.GetPublicKey();
            // An unsigned assembly yields an empty key, which fails the length test, so callers
            // get null for both a missing key and a key of unexpected length.
            return IsValidPublicKey(publicKey) ? publicKey : null;
        }

        private static bool IsValidPublicKey(byte[] publicKey)
        {
            return publicKey != null && publicKey.Length == fvedlp.igfdbs(1029);
        }

        public static string GetElementValue(this XElement parent, string name)
        {
            // The string is converted to an XName, so an element in a namespace is found only if
            // name uses the expanded {namespace}local form. A missing element gives null, unlike
            // an empty one.
            XElement element = parent.Element((XName)name);
            return (element != null) ? element.Value : null;
        }

        public static byte[] GetElementBytes(this XElement parent, string name)
        {
            XElement element = parent.Element((XName)name);
            return (element != null) ? GetValueBytes(element) : null;
        }

        public static byte[] GetValueBytes(this XElement element)
        {
            string value = element.Value;
            // Text that is not valid Base64 throws FormatException, which is not caught here. An
            // empty value gives an empty array.
            return (value != null) ? Convert.FromBase64String(value) : null;
        }

        public static string GetAttributeValue(this XElement element, string name)
        {
            XAttribute attribute = element.Attribute((XName)name);
            return (attribute != null) ? attribute.Value : null;
        }

        public static DateTime? GetAttributeDateTime(this XElement element, string name)
        {
            XAttribute attribute = element.Attribute((XName)name);
            if (attribute != null)
                try
                {
                    // Both a missing attribute and an unparsable value end in null, so callers
                    // cannot tell the two apart.
                    return DateTime.Parse(attribute.Value, (IFormatProvider)null, (DateTimeStyles)fvedlp.igfdbs(47));
                }
                catch (Exception)
                { }
            return default(DateTime?);
        }

        public static string ToXmlString(DateTime value) { return XmlConvert.ToString(value, fvdvhf.lgbvvv(fvedlo.igfdbp(98926), fvedlp.igfdbs(1949))); }

        public static fvduwx CreateExceptionReport(Exception exception, bool includeInner = true, bool includeDetails = true)
        {
            fvduwx report = new fvduwx();
            report.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(98930), fvedlp.igfdbs(1950)), exception.Source);
            report.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(98887), fvedlp.igfdbs(1951)), exception.GetType().FullName);

            if (includeDetails)
            {
                report.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(98898), fvedlp.igfdbs(1952)), exception.Message);
                report.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(98852), fvedlp.igfdbs(1953)), SplitLines(exception.StackTrace));
            }

            if (includeInner && exception.InnerException != null)
            {
                // Inner reports are built with includeInner false, and this loop walks the chain
                // instead. That flattens it, so for A wrapping B wrapping C, A's report gets the
                // list [B, C] and B's report has no list of its own.
                var lst = new List<fvduwu>();
                Exception inner = exception.InnerException;
                while (inner != null)
                {
                    lst.Add((fvduwu)CreateExceptionReport(inner, false, true));
                    inner = inner.InnerException;
                }

                report.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(98821), fvedlp.igfdbs(1954)), lst.ToArray());
            }

            return report;
        }

        private static string[] SplitLines(string text)
        {
            // Returns null for a missing stack trace. Blank lines are dropped by
            // RemoveEmptyEntries.
            return string.IsNullOrEmpty(text) ? default(string[]) : text.Split(new string[] { fvdvhf.lgbvvv(fvedlo.igfdbp(98807), fvedlp.igfdbs(1955)), fvdvhf.lgbvvv(fvedlo.igfdbp(98808), fvedlp.igfdbs(1504)) }, StringSplitOptions.RemoveEmptyEntries);
        }

        public static fvduwx CreateAssemblyReport(Assembly assembly)
        {
            fvduwx report = new fvduwx();
            report.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(98812), fvedlp.igfdbs(1956)), assembly.FullName);

            // Assemblies loaded from memory have an empty Location. Version lookup failures are
            // ignored, and the report then simply lacks that entry.
            if (!string.IsNullOrEmpty(assembly.Location))
                try
                {
                    FileVersionInfo fileVersion = FileVersionInfo.GetVersionInfo(assembly.Location);

                    report.gqhtqv(fvdvhf.lgbvvv(fvedlo.igfdbp(98779), fvedlp.igfdbs(1299)), fileVersion.FileVersion);
                }
                catch (Exception)
                { }
            report.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(98745), fvedlp.igfdbs(1957)), assembly.IsFullyTrusted);
            return report;
        }

        public static fvduwx CreateProcessReport(Process process, bool includeModules = false)
        {
            fvduwx report = new fvduwx();
            report.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(98716), fvedlp.igfdbs(1958)), process.Id);
            report.gqhtqv(fvdvhf.lgbvvv(fvedlo.igfdbp(98661), fvedlp.igfdbs(1959)), process.ProcessName);
            report.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(98672), fvedlp.igfdbs(1960)), process.SessionId);
            if (process.MainModule != null)
            {
                ProcessModule mainModule = process.MainModule;
                report.gqhtqv(fvdvhf.lgbvvv(fvedlo.igfdbp(98636), fvedlp.igfdbs(1961)), mainModule.FileName);
                report.gqhtqv(fvdvhf.lgbvvv(fvedlo.igfdbp(98603), fvedlp.igfdbs(1962)), mainModule.FileVersionInfo?.FileVersion);
            }

            if (process.StartInfo != null)
            {
                ProcessStartInfo start = process.StartInfo;
                report.gqhtqv(fvdvhf.lgbvvv(fvedlo.igfdbp(98569), fvedlp.igfdbs(1963)), start.Arguments);
                report.gqhtqv(fvdvhf.lgbvvv(fvedlo.igfdbp(98533), fvedlp.igfdbs(1397)), start.UserName);
                report.gqhtqv(fvdvhf.lgbvvv(fvedlo.igfdbp(98556), fvedlp.igfdbs(1964)), start.WorkingDirectory);
            }

            report.gqhtqv(fvdvhf.lgbvvv(fvedlo.igfdbp(98483), fvedlp.igfdbs(1024)), process.MainWindowTitle);
            report.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(98461), fvedlp.igfdbs(1965)), process.Threads.Count);
            report.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(98371), fvedlp.igfdbs(1966)), process.Responding);
            report.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(98396), fvedlp.igfdbs(1967)), process.BasePriority);
            report.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(98311), fvedlp.igfdbs(1727)), process.HandleCount);

            // These properties can throw for inaccessible or exited processes. One failure skips
            // the rest of this block but keeps the entries already added and the memory figures
            // below.
            try
            {
                report.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(102373), fvedlp.igfdbs(1968)), process.PriorityClass);
                report.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(102349), fvedlp.igfdbs(407)), process.StartTime);
                bool hasExited = process.HasExited;
                report.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(102313), fvedlp.igfdbs(801)), process.HasExited);
                // ExitCode and ExitTime are only valid once the process has exited, so they are
                // read only then.
                if (hasExited)
                {
                    report.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(102277), fvedlp.igfdbs(1969)), process.ExitCode);
                    report.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(102300), fvedlp.igfdbs(1970)), process.ExitTime);
                }

                report.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(102267), fvedlp.igfdbs(1971)), process.TotalProcessorTime);
                report.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(102188), fvedlp.igfdbs(1972)), process.UserProcessorTime);
            }
            catch (Exception)
            { }
            report.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(102112), fvedlp.igfdbs(1973)), process.PrivateMemorySize64);
            report.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(102100), fvedlp.igfdbs(1974)), process.PagedMemorySize64);
            report.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(102022), fvedlp.igfdbs(1975)), process.VirtualMemorySize64);
            report.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(102010), fvedlp.igfdbs(754)), process.PeakWorkingSet64);
            report.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(101927), fvedlp.igfdbs(1976)), process.PeakVirtualMemorySize64);
            report.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(101863), fvedlp.igfdbs(1977)), process.WorkingSet64);
            report.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(101824), fvedlp.igfdbs(1978)), process.PeakPagedMemorySize64);
            if (includeModules && process.Modules != null)
            {
                ProcessModuleCollection modules = process.Modules;
                List<fvduwu> lst = new List<fvduwu>();
                for (int i = fvedlp.igfdbs(0); i < modules.Count; i++)
                {
                    ProcessModule mdl = modules[i];
                    try
                    {
                        // The main module is excluded here because it is already reported above. A
                        // failure on one module drops only that module from the list.
                        if (process.MainModule != mdl)
                            lst.Add((fvduwu)CreateModuleReport(mdl));
                    }
                    catch
                    { }
                }

                report.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(101822), fvedlp.igfdbs(1979)), lst);
            }

            return report;
        }

        public static fvduwx CreateModuleReport(ProcessModule module)
        {
            fvduwx report = new fvduwx();
            report.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(101776), fvedlp.igfdbs(1980)), module.FileName);
            report.gqhtqv(fvdvhf.lgbvvv(fvedlo.igfdbp(101743), fvedlp.igfdbs(1981)), module.FileVersionInfo?.FileVersion);
            // The base address is written using a format string after a fixed string prefix.
            report.gqhtqv(fvdvhf.lgbvvv(fvedlo.igfdbp(101709), fvedlp.igfdbs(991)), fvdvhf.lgbvvv(fvedlo.igfdbp(101683), fvedlp.igfdbs(1982)) + module.BaseAddress.ToString(fvdvhf.lgbvvv(fvedlo.igfdbp(101684), fvedlp.igfdbs(1983))));
            return report;
        }
    }
}
