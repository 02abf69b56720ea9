/*
 * Static helpers with no shared state, so each call works only on its arguments. They cover hex
 * text from bytes, byte-reversed binary reads and writes, repeating-key XOR, emptiness checks,
 * pattern matching, a string hash and a string-seeded Guid, and typed readers over XElement
 * children and attributes. The rest build cuqwuo diagnostic records from exceptions, assemblies,
 * processes and modules. These builders nest: an exception record holds records of its inner
 * chain, and a process record can hold the records qoqdst makes for its modules. qoqdrs writes
 * bytes in the same reversed order that qoqdrr reads them, so a value written by one and read back
 * by the other with the same count comes out unchanged.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

namespace IronPdf.Extensions
{
    internal static class cuqwut
    {
        internal static string qoqdrp(byte[] bytes, bool lowerCase)
        {
            // A null array gives an empty string, and so does an empty one, because the loop never
            // runs.
            if (bytes == null)
                return string.Empty;
            // Each byte becomes exactly two characters, high nibble first. For example, 175 (0xAF)
            // gives 175 >> 4 = 10, which is 'A' (or 'a'), and 175 & 15 = 15, which is 'F' (or
            // 'f').
            char[] chars = new char[bytes.Length * 2];
            int charIndex = 0;
            for (int byteIndex = 0; byteIndex < bytes.Length; byteIndex++)
            {
                byte value = bytes[byteIndex];
                chars[charIndex++] = qoqdrq(value >> 4, lowerCase);
                chars[charIndex++] = qoqdrq(value & 15, lowerCase);
            }
            return new string(chars);
        }

        private static char qoqdrq(int digit, bool lowerCase)
        {
            // Callers only pass values 0 to 15. Values 0 to 9 map to '0' to '9', and values 10 to
            // 15 map to the six letters after the chosen base letter.
            if (digit >= 0 && digit <= 9)
                return (char)(digit + '0');
            return (char)(digit - 10 + (lowerCase ? 'a' : 'A'));
        }

        public static byte[] qoqdrr(BinaryReader reader, int count)
        {
            byte[] bytes = reader.ReadBytes(count);
            // ReadBytes returns fewer bytes at the end of the stream, so a short read is turned
            // into an exception instead of a truncated value.
            if (bytes.Length != count)
                throw new InvalidOperationException(cuqxfn.chvyre(curcin.empldf("", 60279), curcik.emplcv(976)));
            // Reverses the byte order, the counterpart of qoqdrs.
            Array.Reverse(bytes);
            return bytes;
        }

        public static void qoqdrs(BinaryWriter writer, byte[] bytes)
        {
            // Works on a clone so that the caller's array is not reversed in place.
            byte[] reversed = (byte[])bytes.Clone();
            Array.Reverse(reversed);
            writer.Write(reversed);
        }

        public static void qoqdrt(byte[] data, byte[] key, int offset, int count)
        {
            // The key repeats across the range: with a 3-byte key, data[offset + 4] is XORed with
            // key[1]. Running the same call twice restores the data. A count of zero changes
            // nothing, and an empty key with a positive count throws DivideByZeroException from
            // the modulo.
            int keyLength = key.Length;
            for (int i = 0; i < count; i++)
                data[i + offset] ^= key[i % keyLength];
        }

        public static byte[] qoqdru(int length)
        {
            byte[] buffer = new byte[length];
            // The buffer's contents come entirely from cuqwza.NextBytes.
            new cuqwza().NextBytes(buffer);
            return buffer;
        }

        public static bool qoqdrv(byte[] bytes)
        {
            return bytes == null || bytes.Length == 0;
        }

        public static bool qoqdrw<b>(this b[] items)
        {
            return items == null || items.Length == 0;
        }

        /// <summary>
        /// Returns true when no patterns are given, so an empty filter accepts every value.
        /// Otherwise the value passes if any pattern equals it under the given comparison or, for
        /// patterns cuqwuu.cujdgg accepts, matches as a regular expression.
        /// </summary>
        public static bool qoqdrx(List<string> patterns, string value, StringComparison comparison)
        {
            if (patterns == null || patterns.Count == 0)
                return true;
            foreach (string pattern in patterns)
            {
                Regex regex = null;
                if (cuqwuu.cujdgg(pattern))
                {
                    // Only StringComparison.Ordinal keeps the regex case-sensitive. Every other
                    // comparison mode, culture ones included, gets IgnoreCase.
                    if (comparison == StringComparison.Ordinal)
                        regex = new cuqwuu(pattern);
                    else
                        regex = new cuqwuu(pattern, RegexOptions.IgnoreCase);
                }
                // The exact comparison runs before the regex. A pattern holding regex
                // metacharacters can therefore still match its own literal text.
                if (string.Equals(pattern, value, comparison))
                    return true;
                if (regex != null && regex.IsMatch(value))
                    return true;
            }
            return false;
        }

        public static int qoqdry(string text)
        {
            // Null and empty text share one fixed hash instead of running the loop.
            if (string.IsNullOrEmpty(text))
                return curcik.emplcv(977);
            int hash = 0;
            int shift = 0;
            for (int i = 0; i < text.Length; i++)
            {
                int ch = text[i];
                // By C# precedence this is hash ^= (ch << s) | ((ch >> s) ^ constant), where s is
                // the masked shift. The XOR with the constant binds tighter than the OR.
                hash ^= ch << (shift & curcik.emplcv(94)) | ch >> (shift & curcik.emplcv(94)) ^ curcik.emplcv(978);
                // The shift grows by one per character and wraps, so the same character hashes
                // differently at different positions.
                shift = (shift + 1) % curcik.emplcv(36);
            }
            return hash;
        }

        public static Guid qoqdrz(string text)
        {
            // The hasher is seeded from the string's own hash code and then fed the UTF-8 bytes.
            // The Guid therefore depends on both.
            cuqwvx hasher = new cuqwvx(text.GetHashCode());
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            hasher.ubcdxm(bytes, 0, bytes.Length);
            return hasher.ubcdxn();
        }

        public static bool qoqdsa(string text)
        {
            // Null, empty and whitespace-only text all count as blank.
            if (text == null)
                return true;
            for (int i = 0; i < text.Length; i++)
            {
                if (!char.IsWhiteSpace(text[i]))
                    return false;
            }
            return true;
        }

        public static string qoqdsb(string text, int maxLength)
        {
            if (text == null)
                return null;
            // Trimming happens before the length check, so surrounding spaces never count toward
            // maxLength.
            text = text.Trim();
            // A truncated result is maxLength characters plus the appended suffix, so it is longer
            // than maxLength. For example, "  abcdef " with maxLength 3 becomes "abc" followed by
            // the suffix.
            if (text.Length > maxLength)
                text = text.Substring(0, maxLength) + cuqxfn.chvyre(curcin.empldf("", 61783), curcik.emplcv(979));
            return text;
        }

        public static string qoqdsc(string name)
        {
            // Lowercases only the first character. "Name" becomes "name" and "A" becomes "a",
            // while "URL" is left alone because its second character is also uppercase.
            if (string.IsNullOrEmpty(name) || char.IsLower(name, 0))
                return name;
            if (name.Length > 1 && char.IsUpper(name, 1))
                return name;
            char first = char.ToLowerInvariant(name[0]);
            return first.ToString() + name.Substring(1);
        }

        internal static object qoqdsd(Type type)
        {
            return qoqdse(type, null);
        }

        internal static object qoqdse(Type type, object[] args)
        {
            if (type == null)
                throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 59093), curcik.emplcv(980)));
            // With null args, Activator picks the parameterless constructor. Otherwise it picks
            // the constructor that matches the argument types.
            return Activator.CreateInstance(type, args);
        }

        internal static Attribute qoqdsf(Type type, Type attributeType, bool inherit = false)
        {
            // Returns null when the type has no such attribute.
            return Attribute.GetCustomAttribute(type, attributeType, inherit);
        }

        internal static byte[] qoqdsg(Type type)
        {
            if (type == null)
                throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 59638), curcik.emplcv(981)));
            return qoqdsh(type.Assembly);
        }

        internal static byte[] qoqdsh(Assembly assembly)
        {
            if (assembly == null)
                throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 59797), curcik.emplcv(982)));
            byte[] publicKey = assembly.GetName().GetPublicKey();
            // Only a public key of exactly the expected length is returned. An unsigned assembly
            // yields an empty key, fails the check and gives null.
            if (!qoqdsi(publicKey))
                return null;
            return publicKey;
        }

        private static bool qoqdsi(byte[] publicKey)
        {
            return publicKey != null && publicKey.Length == curcik.emplcv(983);
        }

        public static string qoqdsj(this XElement parent, string name)
        {
            XElement element = parent.Element(name);
            if (element == null)
                return null;
            return element.Value;
        }

        public static byte[] qoqdsk(this XElement parent, string name)
        {
            XElement element = parent.Element(name);
            if (element == null)
                return null;
            return qoqdsl(element);
        }

        public static byte[] qoqdsl(this XElement element)
        {
            // An empty element decodes to an empty array. Text that is not valid Base64 throws
            // FormatException.
            string value = element.Value;
            if (value == null)
                return null;
            return Convert.FromBase64String(value);
        }

        public static string qoqdsm(this XElement element, string name)
        {
            XAttribute attribute = element.Attribute(name);
            if (attribute == null)
                return null;
            return attribute.Value;
        }

        public static DateTime? qoqdsn(this XElement element, string name)
        {
            XAttribute attribute = element.Attribute(name);
            // A missing attribute and an unparsable value both give null, because parse failures
            // are swallowed.
            try
            {
                if (attribute != null)
                    return DateTime.Parse(attribute.Value, null, (DateTimeStyles)curcik.emplcv(40));
            }
            catch (Exception)
            {
            }
            return null;
        }

        public static string qoqdso(DateTime value)
        {
            return XmlConvert.ToString(value, cuqxfn.chvyre(curcin.empldf("", 57935), curcik.emplcv(984)));
        }

        public static cuqwuo qoqdsp(Exception exception, bool includeInner = true, bool includeStackTrace = true)
        {
            cuqwuo info = new cuqwuo();
            info.maktrx(cuqxfn.chvyre(curcin.empldf("", 62332), curcik.emplcv(985)), exception.Source);
            info.maktrx(cuqxfn.chvyre(curcin.empldf("", 59749), curcik.emplcv(986)), exception.GetType().FullName);
            info.maktrx(cuqxfn.chvyre(curcin.empldf("", 58383), curcik.emplcv(987)), exception.Message);
            if (includeStackTrace)
                info.maktrx(cuqxfn.chvyre(curcin.empldf("", 63176), curcik.emplcv(988)), qoqdsq(exception.StackTrace));
            if (includeInner && exception.InnerException != null)
            {
                // Flattens the whole inner chain into one list. Each inner record is built with
                // includeInner false, so it carries no nested list of its own. For example, A
                // wrapping B wrapping C gives A one list holding B and C.
                List<cuqwul> innerInfos = new List<cuqwul>();
                Exception inner = exception.InnerException;
                while (inner != null)
                {
                    innerInfos.Add((cuqwul)qoqdsp(inner, false, true));
                    inner = inner.InnerException;
                }
                info.maktrx(cuqxfn.chvyre(curcin.empldf("", 62254), curcik.emplcv(989)), innerInfos.ToArray());
            }
            return info;
        }

        private static string[] qoqdsq(string text)
        {
            if (string.IsNullOrEmpty(text))
                return null;
            // Splits the stack trace into one entry per line and drops empty entries. A null or
            // empty trace gives null.
            string[] separators = new string[2];
            separators[0] = cuqxfn.chvyre(curcin.empldf("", 60647), curcik.emplcv(990));
            separators[1] = cuqxfn.chvyre(curcin.empldf("", 59559), curcik.emplcv(991));
            return text.Split(separators, StringSplitOptions.RemoveEmptyEntries);
        }

        public static cuqwuo qoqdsr(Assembly assembly)
        {
            cuqwuo info = new cuqwuo();
            info.maktrx(cuqxfn.chvyre(curcin.empldf("", 62331), curcik.emplcv(992)), assembly.FullName);
            info.maktrx(cuqxfn.chvyre(curcin.empldf("", 59064), curcik.emplcv(993)), (object)assembly.GlobalAssemblyCache);
            // A dynamic or in-memory assembly has an empty Location, so the file version lookup is
            // skipped for it.
            if (!string.IsNullOrEmpty(assembly.Location))
            {
                try
                {
                    // Any failure to read version info is ignored, so the record simply lacks that
                    // entry.
                    FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(assembly.Location);
                    info.maktrz(cuqxfn.chvyre(curcin.empldf("", 57617), curcik.emplcv(994)), versionInfo.FileVersion);
                }
                catch (Exception)
                {
                }
            }
            info.maktrx(cuqxfn.chvyre(curcin.empldf("", 61632), curcik.emplcv(995)), (object)assembly.IsFullyTrusted);
            return info;
        }

        public static cuqwuo qoqdss(Process process, bool includeModules = false)
        {
            cuqwuo info = new cuqwuo();
            info.maktrx(cuqxfn.chvyre(curcin.empldf("", 63320), curcik.emplcv(996)), (object)process.Id);
            info.maktrx(cuqxfn.chvyre(curcin.empldf("", 63064), curcik.emplcv(997)), (object)process.SessionId);
            info.maktrz(cuqxfn.chvyre(curcin.empldf("", 59521), curcik.emplcv(998)), process.ProcessName);
            // Main module details are recorded only when the process reports a main module.
            if (process.MainModule != null)
            {
                ProcessModule mainModule = process.MainModule;
                info.maktrz(cuqxfn.chvyre(curcin.empldf("", 59480), curcik.emplcv(999)), mainModule.FileName);
                FileVersionInfo versionInfo = mainModule.FileVersionInfo;
                info.maktrz(cuqxfn.chvyre(curcin.empldf("", 62184), curcik.emplcv(1000)), versionInfo != null ? versionInfo.FileVersion : null);
            }
            if (process.StartInfo != null)
            {
                ProcessStartInfo startInfo = process.StartInfo;
                info.maktrz(cuqxfn.chvyre(curcin.empldf("", 58142), curcik.emplcv(1001)), startInfo.UserName);
                info.maktrz(cuqxfn.chvyre(curcin.empldf("", 62551), curcik.emplcv(1002)), startInfo.Arguments);
                info.maktrz(cuqxfn.chvyre(curcin.empldf("", 62993), curcik.emplcv(480)), startInfo.WorkingDirectory);
                info.maktrz(cuqxfn.chvyre(curcin.empldf("", 59612), curcik.emplcv(992)), startInfo.Domain);
            }
            info.maktrz(cuqxfn.chvyre(curcin.empldf("", 61376), curcik.emplcv(1003)), process.MainWindowTitle);
            info.maktrx(cuqxfn.chvyre(curcin.empldf("", 58553), curcik.emplcv(1004)), (object)process.Threads.Count);
            info.maktrx(cuqxfn.chvyre(curcin.empldf("", 60079), curcik.emplcv(1005)), (object)process.HandleCount);
            info.maktrx(cuqxfn.chvyre(curcin.empldf("", 62492), curcik.emplcv(1006)), (object)process.Responding);
            info.maktrx(cuqxfn.chvyre(curcin.empldf("", 63621), curcik.emplcv(1007)), (object)process.BasePriority);
            // These properties can throw, for example for a process the caller cannot query. All
            // of them share one try, so a throw skips the rest of the entries in this block.
            try
            {
                info.maktrx(cuqxfn.chvyre(curcin.empldf("", 60990), curcik.emplcv(1008)), (object)process.PriorityClass);
                info.maktrx(cuqxfn.chvyre(curcin.empldf("", 60957), curcik.emplcv(1009)), (object)process.StartTime);
                info.maktrx(cuqxfn.chvyre(curcin.empldf("", 63575), curcik.emplcv(1010)), (object)process.HasExited);
                // ExitCode and ExitTime are read only after exit, because before that they are not
                // available.
                if (process.HasExited)
                {
                    info.maktrx(cuqxfn.chvyre(curcin.empldf("", 63085), curcik.emplcv(1011)), (object)process.ExitCode);
                    info.maktrx(cuqxfn.chvyre(curcin.empldf("", 61975), curcik.emplcv(1012)), (object)process.ExitTime);
                }
                info.maktrx(cuqxfn.chvyre(curcin.empldf("", 60067), curcik.emplcv(1013)), (object)process.TotalProcessorTime);
                info.maktrx(cuqxfn.chvyre(curcin.empldf("", 62220), curcik.emplcv(1014)), (object)process.UserProcessorTime);
            }
            catch (Exception)
            {
            }
            // The memory counters sit outside the try and are recorded even when the block above
            // stopped early.
            info.maktrx(cuqxfn.chvyre(curcin.empldf("", 61980), curcik.emplcv(1015)), (object)process.PrivateMemorySize64);
            info.maktrx(cuqxfn.chvyre(curcin.empldf("", 59396), curcik.emplcv(1016)), (object)process.PeakWorkingSet64);
            info.maktrx(cuqxfn.chvyre(curcin.empldf("", 57511), curcik.emplcv(505)), (object)process.PagedMemorySize64);
            info.maktrx(cuqxfn.chvyre(curcin.empldf("", 61426), curcik.emplcv(1017)), (object)process.PeakPagedMemorySize64);
            info.maktrx(cuqxfn.chvyre(curcin.empldf("", 58349), curcik.emplcv(1018)), (object)process.VirtualMemorySize64);
            info.maktrx(cuqxfn.chvyre(curcin.empldf("", 60589), curcik.emplcv(1019)), (object)process.PeakVirtualMemorySize64);
            info.maktrx(cuqxfn.chvyre(curcin.empldf("", 57830), curcik.emplcv(1020)), (object)process.WorkingSet64);
            if (includeModules && process.Modules != null)
            {
                ProcessModuleCollection modules = process.Modules;
                List<cuqwul> moduleInfos = new List<cuqwul>();
                for (int i = 0; i < modules.Count; i++)
                {
                    ProcessModule module = modules[i];
                    try
                    {
                        // The main module is already described above, so it is left out of the
                        // list by comparing base addresses. A failure on one module skips only
                        // that module.
                        ProcessModule mainModule = process.MainModule;
                        if (mainModule == null || module.BaseAddress != mainModule.BaseAddress)
                            moduleInfos.Add((cuqwul)qoqdst(module));
                    }
                    catch
                    {
                    }
                }
                info.maktrx(cuqxfn.chvyre(curcin.empldf("", 61209), curcik.emplcv(513)), moduleInfos);
            }
            return info;
        }

        public static cuqwuo qoqdst(ProcessModule module)
        {
            cuqwuo info = new cuqwuo();
            info.maktrx(cuqxfn.chvyre(curcin.empldf("", 62609), curcik.emplcv(1021)), module.FileName);
            FileVersionInfo versionInfo = module.FileVersionInfo;
            info.maktrz(cuqxfn.chvyre(curcin.empldf("", 60204), curcik.emplcv(1022)), versionInfo != null ? versionInfo.FileVersion : null);
            // The base address is written as a fixed prefix followed by the address formatted with
            // the given format string.
            info.maktrz(cuqxfn.chvyre(curcin.empldf("", 60399), curcik.emplcv(1023)), cuqxfn.chvyre(curcin.empldf("", 60926), curcik.emplcv(1024)) + module.BaseAddress.ToString(cuqxfn.chvyre(curcin.empldf("", 60133), curcik.emplcv(1025))));
            return info;
        }
    }
}
