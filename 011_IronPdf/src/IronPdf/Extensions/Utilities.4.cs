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
    internal static class Utilities
    {
        /// <summary>
        ///     Returns a hexadecimal string representation of the specified <see cref="Byte" /> array,
        ///     writing the high nibble of each byte before its low nibble.
        /// </summary>
        /// <param name="value">One or more <see cref="Byte" />.</param>
        /// <param name="asUpper">
        ///     If <c>true</c>, returns characters in upper-case; otherwise, returns them in
        ///     lower-case.
        /// </param>
        /// <returns>The hexadecimal string.</returns>
        internal static string ToHex(byte[] value, bool asUpper)
        {
            if (value == null || value.Length == 0)
            {
                return String.Empty;
            }

            char[] cs = new char[value.Length * 2];
            int i = 0;
            byte w;

            for (int a = 0; a < value.Length; a++)
            {
                w = value[a];

                cs[i++] = ToHex(w >> 4, asUpper);
                cs[i++] = ToHex(w & 0x0F, asUpper);
            }

            return (new string(cs));
        }

        private static char ToHex(int x, bool asUpper)
        {
            if (x >= 0 && x < 10)
            {
                return (char)(x + '0');
            }

            return (char)(x - 10 + (asUpper ? 'A' : 'a'));
        }

        public static byte[] Read(BinaryReader reader, int count)
        {
            var bytes = reader.ReadBytes(count);

            if (bytes.Length != count)
            {
                throw new InvalidOperationException("Unable to read the required number of bytes.");
            }

            Array.Reverse(bytes);

            return bytes;
        }

        public static void Write(BinaryWriter writer, byte[] value)
        {
            var dataClone = (byte[])value.Clone();

            Array.Reverse(dataClone);

            writer.Write(dataClone);
        }

        public static void Xor(byte[] dst, byte[] src, int offset, int count)
        {
            var length = src.Length;

            for (var iterator = 0; iterator < count; iterator++)
            {
                dst[iterator + offset] ^= src[iterator % length];
            }
        }

        public static byte[] GetRandomBytes(int count)
        {
            var bytes = new byte[count];

            new RandomGenerator().NextBytes(bytes);

            return bytes;
        }

        /// <summary>
        ///     Checks if an array of bytes is null or empty.
        /// </summary>
        /// <param name="value">Byte array to check.</param>
        /// <returns>
        ///     <c>true</c> if the <paramref name="value"/> passed into the method is null or empty,
        ///     <c>false</c> otherwise.
        /// </returns>
        public static bool IsEmpty(byte[] value)
        {
            if (value == null)
            {
                return true;
            }

            return value.Length == 0;
        }

        /// <summary>
        /// Checks to see if an array of typed values is null or empty.
        /// </summary>
        /// <typeparam name="T">The type of item in the array.</typeparam>
        /// <param name="value">The array to check.</param>
        /// <returns>
        /// <c>true</c> if the array this method is called upon is null or has no items, <c>false</c> otherwise.
        /// </returns>
        public static bool IsEmpty<T>(this T[] value)
        {
            if (value == null)
            {
                return true;
            }

            return value.Length == 0;
        }

        public static bool Contains(List<string> values, string value, StringComparison comparisonType)
        {
            if (values == null || values.Count == 0)
            {
                return true;
            }

            foreach (string temp in values)
            {
                string compair = temp;
                Regex regex = null;

                if (PatternRegex.IsPattern(compair))
                {
                    if (comparisonType != StringComparison.Ordinal)
                    {
                        regex = new PatternRegex(compair, RegexOptions.IgnoreCase);
                    }
                    else
                    {
                        regex = new PatternRegex(compair);
                    }
                }

                if (string.Equals(compair, value, comparisonType))
                {
                    return true;
                }

                if (regex != null && regex.IsMatch(value))
                {
                    return true;
                }
            }

            return false;
        }

        public static int GetStableHash(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return ConstantPool.Get(1192);
            }

            int hash = 0;
            int shift = 0;

            for (int i = 0; i < input.Length; i++)
            {
                int character = input[i];

                hash ^= character << (shift & ConstantPool.Get(89)) | character >> (shift & ConstantPool.Get(89)) ^ ConstantPool.Get(1193);

                shift = (shift + 1) % ConstantPool.Get(38);
            }

            return hash;
        }

        public static System.Guid GetStableGuid(string value)
        {
            StableGuidBuilder builder = new StableGuidBuilder(value.GetHashCode());

            byte[] buffer = Encoding.UTF8.GetBytes(value);

            builder.Append(buffer, 0, buffer.Length);

            return builder.ToGuid();
        }

        /// <summary>
        ///     Checks a string to see if it is null, empty or just whitespace.
        /// </summary>
        /// <param name="value">The string to check.</param>
        /// <returns>
        ///     <c>true</c> if the <paramref name="value"/> being checked is null, empty, or just contains whitespace, <c>false</c> otherwise.
        /// </returns>
        public static bool IsNullOrWhiteSpace(string value)
        {
            if (value == null)
            {
                return true;
            }

            for (var index = 0; index < value.Length; ++index)
            {
                if (!char.IsWhiteSpace(value[index]))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        ///     Trims a string and truncates it if it is greater than a specific length.
        /// </summary>
        /// <param name="value">The string to check and potentially truncate.</param>
        /// <param name="maxLength">The maximum length to which the string can grow.</param>
        /// <returns>A potentially truncated string checked in <paramref name="value" />.</returns>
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
        ///     Lowers the case of the first character, unless it is already lower-case or the second
        ///     character is upper-case.
        /// </summary>
        /// <param name="value">String to manipulate.</param>
        /// <returns>
        ///     The string with the first letter lower-cased, or the unchanged value when it is null, empty,
        ///     already starts in lower-case or starts with two upper-case characters.
        /// </returns>
        public static string LowerCaseFirstCharacter(string value)
        {
            if (string.IsNullOrEmpty(value) || char.IsLower(value, 0))
            {
                return value;
            }

            if (value.Length > 1 && char.IsUpper(value, 1))
            {
                return value;
            }

            char lowerCaseValue = char.ToLowerInvariant(value[0]);

            return lowerCaseValue + value.Substring(1);
        }

        internal static object CreateInstance(Type type)
        {
            return CreateInstance(type, null);
        }

        internal static object CreateInstance(Type type, object[] parameters)
        {
            if (type == null)
            {
                throw new ArgumentNullException(nameof(type));
            }

            return Activator.CreateInstance(type, parameters);
        }

        /// <summary>
        ///     Retrieves a custom attribute cast as an Attribute.
        /// </summary>
        /// <param name="member">The type to look at.</param>
        /// <param name="attributeType">The type of attribute you'd like returned.</param>
        /// <param name="inherit">Optional check for inheritance.</param>
        /// <returns>
        ///     The attribute of type <paramref name="attributeType"/> applied to <paramref name="member"/>,
        ///     or <c>null</c> if there is none.
        /// </returns>
        internal static Attribute GetCustomAttribute(Type member, Type attributeType, bool inherit = false)
        {
            return Attribute.GetCustomAttribute(member, attributeType, inherit);
        }

        /// <summary>
        ///     Retrieves the public key from the assembly of the type being passed in.
        /// </summary>
        /// <param name="type">The type whose assembly is looked at.</param>
        /// <returns>The public key of the assembly, or <c>null</c> if it does not have the expected length.</returns>
        internal static byte[] GetPublicKey(Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException(nameof(type));
            }

            return GetPublicKey(type.Assembly);
        }

        internal static byte[] GetPublicKey(Assembly assembly)
        {
            if (assembly == null)
            {
                throw new ArgumentNullException(nameof(assembly));
            }

            var publicKey = assembly.GetName().GetPublicKey();

            if (!HasPublicKeyLength(publicKey))
            {
                return null;
            }

            return publicKey;
        }

        /// <summary>
        ///     Returns <c>true</c> if the array is not <c>null</c> and has the length of a public key.
        /// </summary>
        /// <param name="array">The array to input.</param>
        /// <returns>
        ///     <c>true</c> if the <paramref name="array" /> being inputted is not <c>null</c> and has the
        ///     expected length, <c>false</c> otherwise.
        /// </returns>
        private static bool HasPublicKeyLength(byte[] array)
        {
            if (array == null)
            {
                return false;
            }

            return array.Length == ConstantPool.Get(244);
        }

        #region For XML

        public static string TryElementValue(this XElement element, string name)
        {
            var child = element.Element(name);

            if (child == null)
            {
                return null;
            }

            return child.Value;
        }

        public static byte[] TryElement(this XElement element, string name)
        {
            var child = element.Element(name);

            if (child == null)
            {
                return null;
            }

            return child.Bytes();
        }

        public static byte[] Bytes(this XElement element)
        {
            var content = element.Value;

            if (content == null)
            {
                return null;
            }

            return Convert.FromBase64String(content);
        }

        public static string TryAttribute(this XElement element, string name)
        {
            var attribute = element.Attribute(name);

            if (attribute == null)
            {
                return null;
            }

            return attribute.Value;
        }

        public static DateTime? TryAttributeAsDate(this XElement element, string name)
        {
            var attribute = element.Attribute(name);
            try
            {
                if (attribute != null)
                {
                    return DateTime.Parse(attribute.Value, null, DateTimeStyles.AdjustToUniversal);
                }
            }
            catch (Exception)
            {
                // Ignore
            }

            return null;
        }

        public static string FormatDate(DateTime value)
        {
            return XmlConvert.ToString(value, ("yyyy-MM-ddTHH:mm:ss.fffffffK"));
        }

        #endregion

        #region Exceptions

        /// <summary>
        ///     Creates an <see cref="ExceptionElement" /> holding the source, message, type and, optionally, the stack trace
        ///     of the given exception and the elements of its inner exceptions.
        /// </summary>
        /// <param name="exception">The given exception to look at.</param>
        /// <param name="includeInnerExceptions">[Optional] Include an <see cref="ExceptionElement" /> for each inner exception</param>
        /// <param name="includeStackTrace">[Optional] Include the lines of the stack trace</param>
        /// <returns>The exception element we have created.</returns>
        public static ExceptionElement CreateExceptionElementParser(Exception exception, bool includeInnerExceptions = true, bool includeStackTrace = true)
        {
            var result = new ExceptionElement();

            #region Collect errors

            result.AddData("Source", exception.Source);

            result.AddData("Message", exception.Message);

            result.AddData("Type", exception.GetType().FullName);

            if (includeStackTrace)
            {
                result.AddData("StackTrace", GetErrorAsArray(exception.StackTrace));
            }

            if (includeInnerExceptions && exception.InnerException != null)
            {
                List<ReportElement> errors = new List<ReportElement>();
                var inner = exception.InnerException;

                while (inner != null)
                {
                    errors.Add(CreateExceptionElementParser(inner, false, true));

                    inner = inner.InnerException;
                }

                result.AddData("InnerException", errors.ToArray());
            }

            #endregion

            return result;
        }

        /// <summary>
        /// Splits a stack trace string into its lines.
        /// </summary>
        /// <param name="stackTrace">The stack trace string</param>
        /// <returns>An array of the non-empty lines of <paramref name="stackTrace"/>, or <c>null</c> if it is null or empty.</returns>
        private static string[] GetErrorAsArray(string stackTrace)
        {
            if (string.IsNullOrEmpty(stackTrace))
            {
                return null;
            }

            var Stack_Trace_Lines_Split = stackTrace;
            var Stack_Trace_Strings_List = new string[2];

            Stack_Trace_Strings_List[0] = "\n";
            Stack_Trace_Strings_List[1] = "\r";

            return Stack_Trace_Lines_Split.Split(Stack_Trace_Strings_List, StringSplitOptions.RemoveEmptyEntries);
        }

        #endregion

        #region Assembly

        /// <summary>
        /// Creates an element holding the full name, file version, global assembly cache status and trust level of an assembly.
        /// </summary>
        /// <param name="assembly">The assembly to describe.</param>
        /// <returns>An element describing the assembly.</returns>
        public static ExceptionElement CreateAssemblyExceptionElement(Assembly assembly)
        {
            ExceptionElement assemblyElement = new ExceptionElement();
            #region Add Assembly Fields
            assemblyElement.AddData("FullName", assembly.FullName);

            assemblyElement.AddData("Is Global Cache", assembly.GlobalAssemblyCache);

            if (!string.IsNullOrEmpty(assembly.Location))
            {
                FileVersionInfo assemblyFileVersionInfo;
                try
                {
                    assemblyFileVersionInfo = FileVersionInfo.GetVersionInfo(assembly.Location);
                    assemblyElement.AddText("FileVersion", assemblyFileVersionInfo.FileVersion);
                }
                catch (Exception)
                {
                    // Ignore
                }
            }

            assemblyElement.AddData("Is Fully Trusted", assembly.IsFullyTrusted);
            #endregion 

            return assemblyElement;
        }

        #endregion

        #region Processes

        /// <summary>
        /// Creates an element holding the identity, start info, state, timing and memory figures of a process, and optionally its modules.
        /// </summary>
        /// <param name="process">The process we want to see in the element.</param>
        /// <param name="includeModules">When we need to include modules for the process.</param>
        /// <returns>A process element</returns>
        public static ExceptionElement CreateProcessExceptionElement(Process process, bool includeModules = false)
        {
            ExceptionElement processElement = new ExceptionElement();

            #region Add Major Info for Current Process

            processElement.AddData("Process Id", process.Id);
            processElement.AddData("Session Id", process.SessionId);
            processElement.AddText("Process Name", process.ProcessName);

            if (process.MainModule != null)
            {
                ProcessModule processMainModule = process.MainModule;

                processElement.AddText(
                    "Main Module Name", processMainModule.FileName);

                FileVersionInfo mainModuleVersionInfo = processMainModule.FileVersionInfo;

                processElement.AddText(
                    "Main Module Version",
                    mainModuleVersionInfo != null ? mainModuleVersionInfo.FileVersion : null);
            }

            if (process.StartInfo != null)
            {
                ProcessStartInfo processStartInfo = process.StartInfo;

                processElement.AddText("Arguments", processStartInfo.Arguments);

                processElement.AddText("Working Directory", processStartInfo.WorkingDirectory);

                processElement.AddText("User Name", processStartInfo.UserName);

                processElement.AddText("Domain", processStartInfo.Domain);
            }

            processElement.AddText("Main Window Title", process.MainWindowTitle);

            processElement.AddData("Responding", process.Responding);
            processElement.AddData("Threads", process.Threads.Count);
            processElement.AddData("HandleCount", process.HandleCount);
            processElement.AddData("BasePriority", process.BasePriority);

            try
            {
                processElement.AddData("PriorityClass", process.PriorityClass);

                processElement.AddData("StartTime", process.StartTime);

                if (process.HasExited)
                {
                    processElement.AddData("ExitCode", process.ExitCode);
                    processElement.AddData("ExitTime", process.ExitTime);
                }

                processElement.AddData("HasExited", process.HasExited);

                processElement.AddData("TotalProcessorTime", process.TotalProcessorTime);
                processElement.AddData("UserProcessorTime", process.UserProcessorTime);
            }
            catch (Exception)
            {
                // Ignore
            }

            processElement.AddData("PrivateMemorySize64", process.PrivateMemorySize64);
            processElement.AddData("VirtualMemorySize64", process.VirtualMemorySize64);
            processElement.AddData("PagedMemorySize64", process.PagedMemorySize64);
            processElement.AddData("PeakVirtualMemorySize64", process.PeakVirtualMemorySize64);
            processElement.AddData("PeakPagedMemorySize64", process.PeakPagedMemorySize64);
            processElement.AddData("PeakWorkingSet64", process.PeakWorkingSet64);
            processElement.AddData("WorkingSet64", process.WorkingSet64);

            if (includeModules && process.Modules != null)
            {
                var processModules = process.Modules;
                List<ReportElement> processElementModules = new List<ReportElement>();

                for (int counterBreakdownTable = 0; counterBreakdownTable < processModules.Count; counterBreakdownTable++)
                {
                    ProcessModule SingleProcessModule = processModules[counterBreakdownTable];
                    try
                    {
                        if (SingleProcessModule.BaseAddress != process.MainModule.BaseAddress)
                        {
                            processElementModules.Add(CreateProcessModuleExceptionElement(SingleProcessModule));
                        }
                    }
                    catch
                    {
                        // Ignore
                    }
                }

                processElement.AddData("Modules", processElementModules);
            }

            #endregion

            return processElement;
        }

        public static ExceptionElement CreateProcessModuleExceptionElement(ProcessModule SingleProcessModule)
        {
            ExceptionElement processModuleElement = new ExceptionElement();

            #region Add Modules for Current Process

            processModuleElement.AddData("FileName", SingleProcessModule.FileName);

            FileVersionInfo moduleVersionInfo = SingleProcessModule.FileVersionInfo;

            processModuleElement.AddText("FileVersion",
                moduleVersionInfo != null ? moduleVersionInfo.FileVersion : null);
            processModuleElement.AddText("BaseAddress", "0x" + SingleProcessModule.BaseAddress.ToString("X8"));

            #endregion

            return processModuleElement;
        }
        #endregion
    }
}
