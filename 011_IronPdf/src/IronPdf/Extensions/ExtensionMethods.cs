/*
 * Static helpers shared across the library: hex encoding, byte-order reversal and XOR over byte
 * arrays, string matching and hashing, and null-tolerant readers for XML child elements and
 * attributes. The diagnostic builders turn an exception chain, an assembly, a process and its
 * modules into DeviceInfo key/value records. GetDeviceInfo calls itself for each inner exception,
 * and GetSessionDump calls GetModuleInfo for each loaded module. No state is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

namespace IronPdf.Extensions {
    /// <summary>
    /// Extension methods.
    /// </summary>
    static class ExtensionMethods {
        /// <summary>
        /// Returns an empty string for null input; otherwise writes two characters per byte, high
        /// nibble first. For example, byte 0xAB gives "ab", or "AB" when upperCase is set.
        /// </summary>
        internal static string ToHexString(byte[] bytes, bool upperCase) {
            if(bytes == null) {
                return string.Empty;
            }

            var chars = new char[bytes.Length * 2];

            var index = 0;

            for(var i = 0; i < bytes.Length; i++) {
                chars[index++] = ToHexChar(bytes[i] >> 4,upperCase);
                chars[index++] = ToHexChar(bytes[i] & 15,upperCase);
            }

            return new string(chars);
        }
        
        /// <summary>
        /// Takes a nibble from 0 to 15. Digits 0-9 are offset from 48 ('0'), and 10-15 from 65
        /// ('A') or 97 ('a'). For example, 11 in upper case is 1 + 65, which is 'B'.
        /// </summary>
        private static char ToHexChar(int value,bool upperCase) {
            const int d = 9;
            if(value >= 0 && value <= d)
                return (char)( value + 48 );
            return (char)( ( value - 10 ) + ( upperCase ? 65 : 97 ) );
        }
        
        /// <summary>
        /// Reads exactly count bytes and reverses them, so a big-endian field comes back in
        /// little-endian order. A short read at end of stream throws instead of returning a partial
        /// array.
        /// </summary>
        public static byte[] ReadBytesBE(BinaryReader reader, int count) {
            byte[] x = reader.ReadBytes(count);
            if(x.Length != count) {
                throw new InvalidOperationException("Couldn't read $count bytes from a stream");
            }
            Array.Reverse(x);
            return x;
        }

        /// <summary>
        ///  Write bytes to BinaryWriter in reversed order
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="x">The bytes to write.</param>
        public static void WriteBytesBE(BinaryWriter writer, byte[] x) {
            // The array is cloned before reversing, so the caller's buffer keeps its original
            // order.
            byte[] y = (byte[])x.Clone();
            Array.Reverse(y);
            writer.Write(y);
        }

        /// <summary>
        /// XORs vch bytes of bgv, starting at offset o, with vve repeated as a key. With a 3-byte
        /// key and vch 5, key indices 0,1,2,0,1 are used. bgv must hold at least o + vch bytes.
        /// </summary>
        public static void XorData(byte[] bgv,byte[] vve,int o,int vch) {
            var v = vve.Length;
            for(var i = 0; i < vch; i++) {
                bgv[i + o] ^= vve[i % v];
            }
        }

        /// <summary>
        /// Fills a new array of length v from the platform cryptographic random generator. The
        /// generator is disposed once the bytes are drawn.
        /// </summary>
        public static byte[] RandomBytes(int v) {
            var qj = new byte[v];
            using(var generator = System.Security.Cryptography.RandomNumberGenerator.Create()) {
                generator.GetBytes(qj);
            }
            return qj;
        }
        
        public static bool IsEmpty(byte[] bytes) {
            return bytes == null || ( bytes.Length == 0 );
        }

        public static bool IsEmpty<T>(this T[] source) {
            return source == null || ( source.Length == 0 );
        }

        /// <summary>
        /// A null or empty pattern list matches any value. Otherwise the value matches if it equals
        /// any entry under comparisonType, or matches that entry as a PatternRegex when
        /// PatternRegex.IsPattern accepts it. Every comparison type other than Ordinal builds the
        /// regex with IgnoreCase, including ones such as InvariantCulture.
        /// </summary>
        public static bool Like(List<string> source,string value,StringComparison comparisonType) {
            if(source == null || source.Count == 0)
                return true;

            foreach(var pattern in source) {
                Regex regularExpressionPattern = null;
                if(PatternRegex.IsPattern(pattern)) {
                    if(comparisonType == StringComparison.Ordinal) {
                        regularExpressionPattern = new PatternRegex(pattern);
                    } else {
                        regularExpressionPattern = new PatternRegex(pattern, RegexOptions.IgnoreCase);
                    }
                }
                // The exact comparison runs before the regex, so a literal entry matches even when
                // it is also treated as a pattern.
                if(string.Equals(pattern,value,comparisonType)) {
                    return true;
                }
                if(regularExpressionPattern != null && regularExpressionPattern.IsMatch(value)) {
                    return (true);
                }
            }
            return false;
        }

        /// <summary>
        /// Null or empty text hashes to 17. For each character, the shift counter cycles from 0 to
        /// 35 and is masked with 31, so steps 32-35 shift by 0-3 again.
        /// </summary>
        public static int Hash(String text) {
            const int emptyHash = 17;
            const int odd = 31;

            if(string.IsNullOrEmpty(text))
                return emptyHash;

            int hash = 0;
            for(int index = 0,shift = 0;index < text.Length;index++,shift = ( shift + 1 ) % 36) {
                int ch = text[index];
                // By operator precedence this is (ch << s) | ((ch >> s) ^ 31). For "A" at shift 0:
                // 65 | (65 ^ 31) = 65 | 94 = 95, so Hash("A") is 95.
                hash ^= ch << (shift & 31) | ch >> (shift & 31) ^ odd;
            }
            return hash;
        }

        /// <summary>
        /// Seeds MD5 with the string's runtime hash code, then feeds the UTF-8 bytes of the text
        /// and returns the digest as a Guid. Text must not be null, because GetHashCode is called
        /// on it directly.
        /// </summary>
        public static Guid CreateLowerMD5(string Text) {
            var z = new MD5(Text.GetHashCode());
            var b = Encoding.UTF8.GetBytes(Text);
            z.Update(b,0,b.Length);
            return z.Digest();
        }

        /// <summary>
        /// True for null, for an empty string, or when every character is whitespace; the first
        /// other character returns false.
        /// </summary>
        public static bool IsCleanString(string str) {
            if(str == null)
                return true;

            for(int i = 0;i < str.Length;i++) {
                if(!Char.IsWhiteSpace(str[i]))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Trims before measuring, and the "..." is added after cutting, so a truncated result is
        /// maxLength + 3 characters long. For example, "  hello world " with maxLength 5 becomes
        /// "hello...". Null passes through unchanged.
        /// </summary>
        public static string Truncate(string text,int maxLength) {
            if(( text != null )) {
                text = text.Trim();
                if(text.Length > maxLength) {
                    text = text.Substring(0,maxLength) + "...";
                }
            }
            return text;
        }

        /// <summary>
        /// Lowercases only the first character, using the invariant culture. "Name" becomes "name"
        /// and "A" becomes "a". A leading run of two capitals, as in "URL", is left as is, and so
        /// is text that already starts lowercase.
        /// </summary>
        public static string ToLowerFirstChar(string text) {
            if(string.IsNullOrEmpty(text) || char.IsLower(text,0)) {
                return text;
            }
            if(text.Length > 1 && char.IsUpper(text,1)) {
                return text;
            }
            char gofy = char.ToLowerInvariant(text[0]);
            return string.Concat(gofy.ToString(),text.Substring(1));
        }

        internal static object CreateInstance(Type type) {
            return CreateInstance(type,null);
        }

        /// <summary>
        /// A null argument array makes Activator use the parameterless constructor.
        /// </summary>
        internal static object CreateInstance(Type type,object[] where) {
            if(( type == null ))
                throw new ArgumentNullException("type");
            return Activator.CreateInstance(type,where);
        }

        internal static Attribute GetCustomAttribute(Type Type,Type Type1,bool v = false) {
            return Attribute.GetCustomAttribute(Type,Type1,v);
        }

        internal static byte[] GetPublicKeyToken(Type type) {
            if(( type == null ))
                throw new ArgumentNullException("type");
            return GetPublicKeyToken(type.Assembly);
        }
        /// <summary>
        /// Returns the assembly's full public key, not a token derived from it, and only when it is
        /// exactly 160 bytes long. Unsigned assemblies and keys of any other size give null.
        /// </summary>
        internal static byte[] GetPublicKeyToken(Assembly assembly) {
            if(assembly == null)
                throw new ArgumentNullException("assembly");
            var byt = assembly.GetName().GetPublicKey();
            if(!PublicKeyIsValid(byt))
                return null;
            return byt;
        }
        static bool PublicKeyIsValid(byte[] eid) {
            if(eid == null)
                return false;
            return eid.Length == 160;
        }

        /// <summary>
        /// Returns null when the named child element is absent, so callers can tell a missing
        /// element from an empty one.
        /// </summary>
        public static string GetChildElementValue(this XElement element,string idx) {
            var v = element.Element(idx);
            if(v != null)
                return v.Value;
            return null;
        }

        public static byte[] GetChildElementBytes(this XElement element,string name) {
            var v = element.Element(name);
            if(v != null)
                return AsBytes(v);
            return null;
        }

        /// <summary>
        /// Decodes the element text as Base64; text that is not valid Base64 throws
        /// FormatException.
        /// </summary>
        public static byte[] AsBytes(this XElement value) {
            var kojt = value.Value;
            if(kojt != null)
                return Convert.FromBase64String(kojt);
            return null;
        }

        public static string GetAttributeValue(this XElement element,string attributeName) {
            var attribute = element.Attribute(attributeName);
            if(attribute != null)
                return attribute.Value;
            return null;
        }

        /// <summary>
        /// RoundtripKind keeps the DateTimeKind implied by a "Z" suffix or an offset. A missing
        /// attribute and unparsable text both yield null, because parse errors are swallowed.
        /// </summary>
        public static DateTime? GetAttributeDateTime(this XElement element,string attributeName) {
            var v = element.Attribute(attributeName);
            try {
                if(v != null) {
                    return DateTime.Parse(v.Value,null,System.Globalization.DateTimeStyles.RoundtripKind);
                }
            } catch(Exception) {
            }
            return null;
        }

        public static string ToXmlFormat(DateTime dateTime) {
            // The "o" round-trip format writes full precision plus the kind marker, which
            // GetAttributeDateTime parses back.
            return XmlConvert.ToString(dateTime, "o");
        }

        /// <summary>
        /// Fields are added only when IncludeDetails is set. The inner exception chain is walked
        /// iteratively and flattened into one array. Each inner entry is built with
        /// IncludeInnerExceptionsInfo false, so the chain is not nested again inside each element.
        /// </summary>
        public static DeviceInfo GetDeviceInfo(Exception exception, bool IncludeInnerExceptionsInfo = true, bool IncludeDetails = true) {
            var rt = new DeviceInfo();

            if(IncludeDetails) {
                rt.Add("Source", exception.Source);
                rt.Add("Type", exception.GetType().FullName);
                rt.Add("Message", exception.Message);
                rt.Add("StackTrace", GetStackTrace(exception.StackTrace));
            }

            if(IncludeInnerExceptionsInfo && exception.InnerException != null) {
                var ls = new List<DeviceInfo>();
                for(var qr = exception.InnerException; qr != null; qr = qr.InnerException) {
                    ls.Add(GetDeviceInfo(qr, false, true));
                }
                rt.Add("InnerExceptions", ls.ToArray());
            }

            return rt;
        }

        /// <summary>
        /// Splits on CRLF or LF and drops blank lines. A null or empty trace gives null rather than
        /// an empty array.
        /// </summary>
        static string[] GetStackTrace(String value) {
            if(string.IsNullOrEmpty(value)) {
                return null;
            }

            var Authtext = value;
            var taxi = new[] { "\r\n","\n" };
            return Authtext.Split(taxi, StringSplitOptions.RemoveEmptyEntries);
        }

        public static DeviceInfo GetAssemblyInfo(Assembly assembly) {
            var dt = new DeviceInfo();

            dt.Add("FullName",assembly.FullName);

            // Assemblies loaded from memory have an empty Location, so FileVersion is omitted for
            // them. File access errors are also ignored.
            if(!string.IsNullOrEmpty(assembly.Location)) {
                try {
                    var trantext = FileVersionInfo.GetVersionInfo(assembly.Location);

                    dt.Add("FileVersion",trantext.FileVersion);
                } catch(Exception) {
                }
            }

            dt.Add("IsFullyTrusted",assembly.IsFullyTrusted);

            return dt;
        }

        /// <summary>
        /// The record builds up in order. Properties that can throw for another user's process or
        /// in the wrong process state are grouped in the try block. A failure there drops the rest
        /// of that block but keeps everything added before it.
        /// </summary>
        public static DeviceInfo GetSessionDump(Process se, bool DllsInfo = false) {
            var dt = new DeviceInfo();

            dt.Add("No",se.SessionId);

            dt.Add("Name",se.ProcessName);
            dt.Add("ProcessID",se.Id);

            if(se.MainModule != null) {
                var Mz = se.MainModule;
                dt.Add("FileName",Mz.FileName);
                var dti = Mz.FileVersionInfo;
                dt.Add("FileVersion",( dti == null ) ? null : dti.FileVersion);
            }

            if(se.StartInfo != null) {
                var startInfo = se.StartInfo;
                dt.Add("Arguments",startInfo.Arguments);
                dt.Add("UserName",startInfo.UserName);
                dt.Add("WorkingDirectory",startInfo.WorkingDirectory);
            }

            dt.Add("WindowTitle",se.MainWindowTitle);
            dt.Add("Threads",se.Threads.Count);

            dt.Add("Responding",se.Responding);
            dt.Add("HandleCount",se.HandleCount);

            dt.Add("BasePriority",se.BasePriority);

            try {
                dt.Add("PriorityClass",se.PriorityClass);
                dt.Add("StartTime",se.StartTime);
                dt.Add("HasExited",se.HasExited);

                // ExitCode and ExitTime are read only after HasExited, because the process must
                // have exited for them to be valid.
                if(se.HasExited) {
                    dt.Add("ExitCode",se.ExitCode);
                    dt.Add("ExitTime",se.ExitTime);
                }

                dt.Add("TotalProcessorTime",se.TotalProcessorTime);
                dt.Add("UserProcessorTime", se.UserProcessorTime);
            } catch(Exception) {
            }

            dt.Add("PrivateMemorySize64",se.PrivateMemorySize64);

            // Detailed memory counters and the module list are collected only when DllsInfo is
            // set.
            if(DllsInfo) {
                dt.Add("VirtualMemorySize64",se.VirtualMemorySize64);
                dt.Add("PeakVirtualMemorySize64",se.PeakVirtualMemorySize64);
                dt.Add("WorkingSet64",se.WorkingSet64);
                dt.Add("PagedMemorySize64",se.PagedMemorySize64);
                dt.Add("PeakWorkingSet64",se.PeakWorkingSet64);
                dt.Add("PeakPagedMemorySize64",se.PeakPagedMemorySize64);
            }

            if(DllsInfo && se.Modules != null) {
                var modules = se.Modules;
                var ModuleInfos = new List<DeviceInfo>();
                for(int i = 0;i < modules.Count;i++) {
                    ProcessModule Module = modules[i];
                    try {
                        // The main module is skipped because it is already reported above. A
                        // module that throws while being read is left out and the loop continues.
                        if(Module != se.MainModule) {
                            ModuleInfos.Add(GetModuleInfo(Module));
                        }
                    } catch {
                    }
                }
                dt.Add("Modules",ModuleInfos);
            }

            return dt;
        }

        public static DeviceInfo GetModuleInfo(ProcessModule Module) {
            var dt = new DeviceInfo();

            dt.Add("FileName",Module.FileName);
            var dti = Module.FileVersionInfo;
            dt.Add("FileVersion",( dti == null ) ? null : dti.FileVersion);
            // The base address is written as uppercase hex with a "0x" prefix, for example
            // "0x7FF6A0000000".
            dt.Add("BaseAddress","0x" + Module.BaseAddress.ToString("X"));

            return dt;
        }
    }
}
