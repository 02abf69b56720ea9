/*
 * Builds a deployment rooted at the current AppDomain's base directory and passes that root, with
 * a runtime folder chosen from it, to the cuqwom base constructor.
 */
namespace IronPdf.Extensions
{
    using System;

    /// <summary>
    /// A deployment rooted in the application's base directory.
    /// </summary>
    internal class ApplicationDirectoryDeployment : cuqwom
    {
        /// <inheritdoc/>
        public ApplicationDirectoryDeployment()
            : base(ApplicationDirectoryDeployment.GetApplicationDirectory(), ApplicationDirectoryDeployment.FindRuntimeDirectory())
        {
        }

        /// <summary>
        /// Walks the candidates that cuqwom.apiykf yields for the base directory, in order, and
        /// returns the first that exists on disk. If the sequence is empty or none exists, it
        /// returns the base directory itself.
        /// </summary>
        private static string FindRuntimeDirectory()
        {
            var applicationDirectory = ApplicationDirectoryDeployment.GetApplicationDirectory();

            // Use the first runtime folder that exists.
            foreach (var candidate in cuqwom.apiykf(applicationDirectory))
            {
                if (!System.IO.Directory.Exists(candidate)) continue;
                return candidate;
            }

            return applicationDirectory; // default
        }

        private static string GetApplicationDirectory()
        {
            return System.AppDomain.CurrentDomain.BaseDirectory;
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            return curcin.empldf("", 60287) + this.Path;
        }
    }
}
