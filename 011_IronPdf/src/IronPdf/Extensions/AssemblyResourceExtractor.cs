using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Extracts embedded resources to strings.
    /// Good for static files which do not need to be on disk.
    /// First used for the error messages.
    /// </summary>
    internal class AssemblyResourceExtractor : IExceptionMessageSource
    {
        private readonly string _errorMessages;
        private readonly string _noInternalJSON;

        /// <summary>
        /// Every enum value listed loads the same two resources; any other value throws before
        /// anything is read.
        /// </summary>
        public AssemblyResourceExtractor(ErrorMessageType errorMessageType)
        {
            string exceptions,exceptionsJson;
            switch (errorMessageType)
            {
                case ErrorMessageType.ChromeExeceptions:
                    exceptions = "chrome.exceptions.txt";
                    exceptionsJson = "chrome.exceptionsjson.txt";
                    break;
                case ErrorMessageType.ChromeExceptionsJson:
                    exceptions = "chrome.exceptions.txt";
                    exceptionsJson = "chrome.exceptionsjson.txt";
                    break;
                case ErrorMessageType.ChromeExceptionsTxt:
                    exceptions = "chrome.exceptions.txt";
                    exceptionsJson = "chrome.exceptionsjson.txt";
                    break;
                default:
                    throw new System.ArgumentOutOfRangeException(
                        nameof(errorMessageType),
                        "The path to the essential components is invalid.");
            }

            // The resources are read once here, so a missing resource fails at construction rather
            // than on first use.
            var assembly = typeof(AssemblyResourceExtractor).GetTypeInfo().Assembly;
            _errorMessages = AssemblyResourceExtractor.GetString(assembly, exceptions);
            _noInternalJSON = AssemblyResourceExtractor.GetString(assembly, exceptionsJson);
        }

        private static string GetString(Assembly assembly, string fileName)
        {
            // Resource names carry a namespace prefix, so they are matched by suffix, ignoring
            // case. If several names end with the file name, the first one listed wins.
            var text = (from n in assembly.GetManifestResourceNames()
                        where n.EndsWith(fileName, StringComparison.OrdinalIgnoreCase)
                        select n).FirstOrDefault();
            if (text is null)
                throw new FileNotFoundException("The resource was not found: " + fileName);
            // Both the stream and the reader are disposed once the whole text has been read.
            using (
                var resourceStream = assembly.GetManifestResourceStream(text))
            using (
                var resourceStreamReader = new StreamReader(resourceStream))
            {
                return resourceStreamReader.ReadToEnd();
            }
        }

        /// <summary>
        /// Returns the content of the second resource loaded by the constructor.
        /// </summary>
        /// <returns>The resource content.</returns>
        public string LoadExceptions() => _noInternalJSON;

        /// <summary>
        /// Returns the content of the first resource loaded by the constructor.
        /// </summary>
        /// <returns>The resource content.</returns>
        public string LoadErrorMessages() => _errorMessages;
    }
}
