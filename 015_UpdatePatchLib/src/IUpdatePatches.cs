/*
 * Declares the patch operations: loading a patch list from JSON, reading one patch's maximum
 * version and localized description, finding remote patches missing locally, saving a list, and
 * checking an installed program against a patch.
 */
using System;

namespace UpdatePatchLib
{
    public interface IUpdatePatches
    {
        PatchList GetPatchListFromPath(string jsonPath);

        PatchList  GetPatchListFromString(string jsonStream);

        System.Version GetMaxVersion(string patchVersionString, PatchList patchList);

        string GetDescription(string patchVersionString, string locale, PatchList patchList);

        PatchList GetNotInstalledUpdates(PatchList remotePatchList,
            PatchList localPatchList);

        bool WriteJson(string path,
            PatchList patchList,
             bool unitTest = false);

        bool GetInstallBool(string displayName, PatchInfo patch, string testVer = "");
    }
}
