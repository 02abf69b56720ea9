using System;
using System.Linq;
using System.Reflection;

namespace IronSoftware.Pdfium.Deployment
{
    ///&lt;summary&gt; 
    /// Specifies the external settings.
    ///&lt;/summary&gt;
    internal static class ExternalSettings
    {
        /// <summary>
        /// Gets the programming language being used to consume this library.
        /// </summary>
        /// <value>
        /// The programming language.
        /// </value>
        internal static string GetProgrammingLanguage()
        {
            return GetStaticValue("SettingsHelper", "ProgrammingLanguage");
        }
        /// <summary>
        /// Specifies the default programming language.
        /// </summary>
        internal static string _defaultProgrammingLanguage = "C#";
        /// <summary>
        /// Gets the static value based strings of class name and prop name in the wrappers.
        /// </summary>
        private static string GetStaticValue(string className, string fieldName)
        {
            try
            {
                // Matches on the simple type name across all loaded non-dynamic assemblies. The
                // first match in load order wins, whatever its namespace.
                var wrapperType = AppDomain.CurrentDomain.GetAssemblies()
                                           .Where(a => a.IsDynamic == false)
                                           .SelectMany(a => a.GetTypes())
                                           .FirstOrDefault(t => t.Name.Equals(className));

                if (wrapperType == null)
                    return _defaultProgrammingLanguage;

                // GetField finds only public fields, so a property with this name is not found and
                // yields the default.
                var proginglanguageProp = wrapperType.GetField(fieldName);

                if (proginglanguageProp == null)
                    return _defaultProgrammingLanguage;

                var val = (string)proginglanguageProp.GetValue(null);

                return val;
            }
            catch
            {

            }

            // Any reflection failure, such as a type that cannot be loaded, also ends here with
            // the default.
            return _defaultProgrammingLanguage;
        }
    }
}
