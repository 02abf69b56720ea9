using System;
using System.IO;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Security.Principal;
using Alchemy.Logging;

namespace SeltaBex.Helpers
{
    /// <summary>
    /// File work of the course download: the shared temp folder, the downloaded package and its
    /// checksum. Failures are logged and left to the caller's next step.
    /// </summary>
    public class FileUtils
    {
        public void DeleteFile(string path)
        {
            try
            {
                if (!string.IsNullOrEmpty(path) && File.Exists(path))
                    File.Delete(path);
            }
            catch (Exception ex)
            {
                Logger.Log(ex, GetType(), LoggingLevel.Error);
            }
        }

        public void DeleteFilesFromDirectory(string directory, string searchPattern)
        {
            if (string.IsNullOrEmpty(directory) || !Directory.Exists(directory))
                return;
            foreach (var file in Directory.GetFiles(directory, searchPattern))
                DeleteFile(file);
        }

        /// <summary>
        /// The MD5 of the file's content as lower-case hex, or an empty string when it can't be read.
        /// </summary>
        public string GetMd5FileHash(string path)
        {
            try
            {
                using (var md5 = MD5.Create())
                using (var stream = File.OpenRead(path))
                    return BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", string.Empty).ToLowerInvariant();
            }
            catch (Exception ex)
            {
                Logger.Log(ex, GetType(), LoggingLevel.Error);
                return string.Empty;
            }
        }

        /// <summary>
        /// Lets every user of the machine change and delete in the folder, which all users share.
        /// </summary>
        public void GrantAccessToDirectory(string directory)
        {
            try
            {
                var info = new DirectoryInfo(directory);
                var security = info.GetAccessControl();
                security.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null),
                    FileSystemRights.Modify, InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit,
                    PropagationFlags.None, AccessControlType.Allow));
                info.SetAccessControl(security);
            }
            catch (Exception ex)
            {
                Logger.Log(ex, GetType(), LoggingLevel.Error);
            }
        }

        public void GrantAccessToFile(string path)
        {
            try
            {
                var info = new FileInfo(path);
                var security = info.GetAccessControl();
                security.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null),
                    FileSystemRights.Modify, AccessControlType.Allow));
                info.SetAccessControl(security);
            }
            catch (Exception ex)
            {
                Logger.Log(ex, GetType(), LoggingLevel.Error);
            }
        }
    }
}
