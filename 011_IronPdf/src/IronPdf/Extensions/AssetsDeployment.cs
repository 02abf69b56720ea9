/*
 * Builds a versioned, bitness- and platform-specific asset folder path under a given root and
 * creates that folder on demand. The constructor works out the path and records whether the folder
 * is already there. Deploy creates the folder and runs a step on its parent folder. If that step
 * fails, Deploy removes the new folder and rethrows, so a half-built folder is never marked as
 * deployed.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using IronPdf.Assets.Rendering.Universal;
using IronPdf.Engines.WebKit.Contracts;

namespace IronPdf.Extensions
{
  [EditorBrowsable(EditorBrowsableState.Never)]
  [ggagdc]
  internal class AssetsDeployment : IDeployment
  {
    bool exists;
    string wkhtmltox;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly string path;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly string installationPath;


    public AssetsDeployment(string root)
    {
        exists = false;
        path = root;
        // installationPath must be assigned before the existence check, because Path just returns
        // installationPath.
        installationPath = DetectAssetsPath(root);
        exists = Directory.Exists(Path);
    }

    string DetectAssetsPath(string root)
    {
        // Sets the wkhtmltox field as a side effect, so it only has a value after the constructor
        // runs.
        wkhtmltox = System.IO.Path.Combine(root, ggakdc.aibjvo(43929));
        var apiVersion = GetType().Assembly.GetName().Version;
        var assetsVersion = IronPdfResources.GetAssetsVersion();
        var assetsName = IronPdfResources.GetAssetsName();
        string innerpath = Environment.Is64BitProcess ? ggakdc.aibjvo(44141) : ggakdc.aibjvo(43921);
        string platform = ggachd.rlatsg() ? ggakdc.aibjvo(44131) : ggakdc.aibjvo(44137);
        var apiVersionBasedFolderName = apiVersion.ToString(3) + ggakdc.aibjvo(44158) + assetsName + ggakdc.aibjvo(44158) + assetsVersion.ToString(2);
        string destination;
        destination = System.IO.Path.Combine(wkhtmltox, apiVersionBasedFolderName, platform, innerpath);
        return destination;
    }
    
    public void Cleanup()
    {
    }
    
	public void Deploy()
    {
      // The exists flag is set only by the constructor's check or by a successful deploy.
      if (exists) return;
      Directory.CreateDirectory(Path);

      try
      {
        var parent = Directory.GetParent(Path).ToString();
        ggachk.ivjloq(parent, ggakdc.aibjvo(44152), false);
      }
      catch
      {
        // Deleting is best effort, and its errors are swallowed so that the original exception is
        // the one rethrown.
        try { Directory.Delete(Path, true); } catch { }
        throw;
      }
      exists = true;
    }

    public override string ToString()
    {
        return ggakdc.aibjvo(44103) + DeploymentRoot + ggakdc.aibjvo(44118) + Path;
    }

    /// <summary>
    /// The root deployment directory, which is common with other dependencies.  
    /// </summary>
    public string DeploymentRoot => path;

    /// <summary>
    /// The engine or dependency specific deployment directory, where its own special files sit, required by its engine
    /// </summary>
    public string Path => installationPath;
  }
}
