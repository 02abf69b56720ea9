/*
 * Loads patch lists from JSON files or strings with Newtonsoft.Json and writes them back as
 * indented JSON. It reads one patch's maximum version and a description for a preferred locale,
 * and diffs a remote list against a local one by key. The install check looks up a program by
 * display name among the 32-bit Windows uninstall registry entries and compares its version with a
 * patch's maximum version. No state is kept, so calls need no particular order.
 */
using System.IO;
using Microsoft.Win32;
using Newtonsoft.Json;
using System.Linq;

namespace UpdatePatchLib
{
    public class UpdatePatches : IUpdatePatches
    {
        /// <summary>
        /// Given the path to a JSON file, give me back the information contained in there.
        /// </summary>
        public PatchList GetPatchListFromPath(string jsonPath)
        {

            // Stays empty when the file is absent, so a missing file yields an empty list rather
            // than an error.
            var got = new PatchList();

            if (File.Exists(jsonPath))
            {
                using (var sr = new StreamReader(jsonPath))
                {
                    var info = sr.ReadToEnd();
                    
                    // Parsing goes through GetPatchListFromString, so both loaders deserialize the
                    // same way.
                    got = GetPatchListFromString(info);
                }
            }

            return got;
        }

        /// <summary>
        /// Given a JSON string object, give me back the information contained in there.
        /// </summary>
        public PatchList GetPatchListFromString(string jsonString)
            => JsonConvert.DeserializeObject<PatchList>(jsonString);

        /// <summary>
        /// Gets the maximum version of the given patch.
        /// </summary>
        public System.Version GetMaxVersion(string patchVersionString, PatchList patchList)
            =>
               new System.Version(patchList[patchVersionString].MaxVers);

        /// <summary>
        /// patchVersionString v1.0.0.1
        /// locale "en-US"
        /// </summary>
        public string GetDescription(string patchVersionString, string locale, PatchList patchList)
        {
            // The indexer throws KeyNotFoundException when the patch key is absent.
            var patch = patchList[patchVersionString];
            
            if (patch.Descriptions.ContainsKey(locale)){
                return patch.Descriptions[locale];
            }

            // Language fallback needs a locale of at least two characters; e.g. "fr-CA" with only
            // "fr-FR" present returns the "fr-FR" text.
            var localeLangCode = locale.Substring(0, 2);

            // The first match in dictionary enumeration order wins, and every description key must
            // also have at least two characters.
            foreach(var description in patch.Descriptions)
            {
                if (description.Key.Substring(0, 2) == localeLangCode)
                {
                    return description.Value;
                }
            }

            // US English is the last fallback before an empty string.
            if (patch.Descriptions.ContainsKey("en-US"))
            {
                return patch.Descriptions["en-US"];
            }

            return "";
        }

        /// <summary>
        /// GetNotInstalledUpdates
        /// </summary>
        public PatchList GetNotInstalledUpdates(PatchList remotePatchList,
            PatchList localPatchList)
        {
            var got = new PatchList();

            foreach (var kvp in remotePatchList)
            {
                // Only keys are compared, so a remote patch whose key exists locally is skipped
                // even if its contents differ; the remote PatchInfo object itself is added.
                if (!localPatchList.ContainsKey(kvp.Key))
                {
                    got.Add(kvp.Key, kvp.Value);
                }
            }

            return got;
        }

        /// <summary>
        /// WriteJson
        /// </summary>
        public bool WriteJson(string path,
            PatchList patchList,
             bool unitTest = false)
        {
            //write as json string
            try
            {
                // Serialization runs even in unit-test mode, so a serialization failure still
                // returns false there.
                string patchJson = JsonConvert.SerializeObject(patchList, Formatting.Indented);

                if (!unitTest)
                {
                    // The false argument overwrites any existing file instead of appending.
                    using (StreamWriter sw = new StreamWriter(path, false))
                    {
                        sw.Write(patchJson);
                    }
                }
                return true;
            }
            catch
            {
                // Any exception from serializing or writing is reported only as false.
                return false;
            }
        }

        public bool GetInstallBool(string displayName, PatchInfo patch, string testVer = "")
        {
            //Get game version
            string strGameVersion = "0.0.0.0";
            // Read under HKEY_LOCAL_MACHINE in the 32-bit registry view.
            string registryKeyUninstall = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";

            //Open uninstall folder
            using (RegistryKey localKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32)
                .OpenSubKey(registryKeyUninstall))
            {
                // If the uninstall key cannot be opened, testVer is ignored and the sentinel
                // version makes the method return false.
                if (localKey != null)
                {
                    //go through each guid
                    foreach (var guid in localKey.GetSubKeyNames())
                    {
                        using (var programFiles = localKey.OpenSubKey(guid))
                        {
                            // The first subkey whose DisplayName exactly equals displayName
                            // supplies the version.
                            if (programFiles != null && programFiles.GetValueNames().Contains("DisplayName") && (string)programFiles.GetValue("DisplayName") == displayName)
                            {
                                //Found it!
                                strGameVersion = (string)programFiles.GetValue("DisplayVersion");
                                break;
                            }
                        }
                    }

                    // A non-empty testVer overrides the registry result, even when no matching
                    // program was found.
                    if (testVer != "")
                    {
                        strGameVersion = testVer;
                    }
                }
            }

            //not installed
            if (strGameVersion == "0.0.0.0") return false;
            
            // A missing or invalid DisplayVersion gives false.
            if (!System.Version.TryParse(strGameVersion, out var gameVersion)) return false;
            // Throws when MaxVers is not a parsable version string.
            var patchVersion = new System.Version(patch.MaxVers);
            
            if (patchVersion >= gameVersion)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
