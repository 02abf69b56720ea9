using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace IronPdf.Extensions
{
	/// <summary>
	/// This class provide all things about native libraries.
	/// Things like;
	/// - Read from a system library folder via path.
	/// - Read from Resource folder via stream.
	/// - Get OS information
	/// </summary>
	internal class lvmuah : lvmuig {
		/// <summary>
		/// Set in the instance constructor and not read anywhere in this class.
		/// </summary>
		readonly Dictionary<string,string> tessSetDyn;
		static Dictionary<string, string> dllPaths;
		static Dictionary<string, string> resourcePaths;


		public string mikrml {
			get { return "IronPdf.Linux.x64"; }			
		}

		/// <summary>
		/// Default constructor for the class
		/// </summary>
		public lvmuah()
		{
			tessSetDyn = new Dictionary<string, string>();
		}

		/// <summary>
		///  This method find all assets and files them with perfect name.
		/// </summary>
		public static void lympjd(string[] paths, string[] manifestResourceNames)
		{
            // Reassigned on every call, so earlier entries are dropped. Duplicate file names keep
            // the first path found.
            dllPaths = new Dictionary<string, string>();

            foreach (var path in paths)
            {
                var fileName = Path.GetFileName(path);
                if (!dllPaths.ContainsKey(fileName))
                    dllPaths.Add(fileName, path);
            }

		    resourcePaths = new Dictionary<string, string>();

		    foreach (var manifestResourceName in manifestResourceNames)
		    {
		        // The key is the part of the resource name after the last dot of its extensionless
		        // name, e.g. "A.B.lib.so" gives "lib.so". Dictionary.Add throws if two resources
		        // produce the same key.
		        var key = manifestResourceName.Remove(0, Path.GetFileNameWithoutExtension(manifestResourceName).LastIndexOf('.') + 1);
		        resourcePaths.Add(key, manifestResourceName);
		    }
        }

		/// <summary>
		/// Operating system-based path selection
		/// </summary>
		static lvmuah()
		{
			// If no OS branch matches, path stays empty and, like a missing folder, yields no files
			// on disk.
			bool isOSX = RuntimeInformation.IsOSPlatform (OSPlatform.OSX);
            string path = string.Empty;

            // On OSX this value is the content of the DYLD_LIBRARY_PATH environment variable, a
            // list of directories; entries that do not exist are skipped.
            if (isOSX)
                path = Environment.GetEnvironmentVariable("DYLD_LIBRARY_PATH") ?? string.Empty;

            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                path = "/usr/lib/";

            // On Windows only the folder itself is searched: subfolders of system32 deny access.
            var searchOption = SearchOption.AllDirectories;
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                path = Environment.ExpandEnvironmentVariables("%systemroot%\\system32");
                searchOption = SearchOption.TopDirectoryOnly;
            }

			//maps "physical" libs on disk.
			var _diskDlls = path.Split (Path.PathSeparator).Where (Directory.Exists).SelectMany (dir => Directory.GetFiles (dir, "*.so*", searchOption)).ToArray ();

			//maps resource iron libs defined in the project.
			var _resourceDlls = Assembly.GetExecutingAssembly ().GetManifestResourceNames().Where(name => name.EndsWith("so")).ToArray();

			// Runs once per AppDomain. Any exception here makes every later use of this type fail
			// with TypeInitializationException.
			lympjd (_diskDlls, _resourceDlls);
		}

		/// <summary>
		/// Returns byte[] for the library.
		/// </summary>
		/// <param name="tessdata"></param>
		/// <returns>Byte[] tessdata</returns>
		public byte[] mboajo (string tessdata) {

			// A file on disk wins over an embedded resource that has the same key.
			if (dllPaths.TryGetValue (tessdata, out string manifestPath))
				return
					ReadAllBytes (File.OpenRead (manifestPath));

			if (resourcePaths.TryGetValue(tessdata, out string resourceKey)) 
				return ReadAllBytes(Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceKey));

            throw new Exception($"The native {tessdata} library could not be found. If the issue persists, please contact support.");
        }
        private byte[] ReadAllBytes(Stream stream)
        {
            // Disposes the passed stream as well, so callers must not reuse it afterwards.
            using (MemoryStream ms = new MemoryStream())
            using (stream)
            {
                stream.CopyTo(ms);
                ms.Position = 0;
               return ms.ToArray();
            }
        }
    }
}
