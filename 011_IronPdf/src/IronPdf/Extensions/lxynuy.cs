/*
 * Makes a runtime's native bundle available. Deploy downloads name-version.zip into DeploymentRoot
 * if that file is missing, extracts the runtime's native entries beside the assembly, and only
 * then sets IsDeployed and Path. Cleanup logs, clears IsDeployed and deletes the
 * DeploymentRoot/name/version directory.
 */
using System;
using System.IO;
using IronPdf.Deployment;
using System.Reflection;
using System.Collections.Generic;
using System.Linq;
using System.Net;
namespace IronPdf.Extensions{internal class RemoteBundleDeployment:IDeployment{readonly
string name;readonly string version;readonly string bundleDirectory;readonly string deploymentRoot
;bool isDeployed;string path;public string DeploymentRoot{get{return deploymentRoot;}}

/// <summary>
/// IsDeployed and Path are changed only inside this class, so Path stays null until a Deploy call
/// finishes.
/// </summary>
public bool IsDeployed{get{return isDeployed;}private set{isDeployed=value;}}public
string Name{get{return name;}}public string Path{get{return path;}private
set{path=value;}}public RemoteBundleDeployment(string bundleName,string bundleVersion,string root){name=bundleName;version
=bundleVersion;deploymentRoot = root;bundleDirectory=System.IO.Path.Combine(DeploymentRoot,name,version);}public void Cleanup(){xmuxlr.etqdqh(
$"Cleaning up previously deployed IronPDF bundle: {bundleDirectory}",ConsoleColor.DarkYellow);IsDeployed=false;
// The delete is recursive, and a missing directory is skipped, so repeated Cleanup calls do not
// throw.
if(Directory.Exists(bundleDirectory)){Directory.Delete(bundleDirectory,true);}}public void Deploy(){DirectoryInfo
rootDirectory=Directory.CreateDirectory(DeploymentRoot);string archivePath=System.IO.Path.Combine(
DeploymentRoot,$"{name}-{version}.zip");if(!File.Exists(archivePath)){string downloadUrl=
$"https://engine-bundles.example/runtimes/{name}/{version}";
xmuxlr.etqdqh(
$"Downloading IronPdf bundle: {downloadUrl}...",ConsoleColor.DarkYellow);using(WebClient client=new WebClient()){
// WebClient.DownloadFile throws on network or HTTP failure, which ends Deploy before IsDeployed is
// set.
client.DownloadFile(new Uri(downloadUrl),archivePath);}}string runtimeSuffix=xmutwg.yqjxbu();string runtimeId=xmutwg.yqjxbx();
// Backslashes are replaced because archive entry names are matched with forward slashes. For
// example, runtimeId "a" and suffix "b" give "runtimes/a-b/native".
string entryPrefix=System.IO.Path.Combine("runtimes",$"{runtimeId}-{runtimeSuffix}","native").Replace("\\","/");
// A ".NET Core" framework description gets the runtimes/id-suffix/native layout under the assembly
// folder; any other extracts into assemblyDirectory/id-suffix.
bool isCore=NativeLibraryLoader.RuntimeInformation.FrameworkDescription.StartsWith(".NET Core",StringComparison
.OrdinalIgnoreCase);string targetDirectory;string assemblyDirectory=System.IO.Path.GetDirectoryName(
typeof(xmutwh).Assembly.Location);if(isCore){targetDirectory=System.IO.Path.Combine(assemblyDirectory,"runtimes",$"{runtimeId}-{runtimeSuffix}",
"native");}else{targetDirectory=System.IO.Path.Combine(assemblyDirectory,$"{runtimeId}-{runtimeSuffix}")+"/";}
// Entries under the prefix with qkmlol unset lose the prefix and are rebuilt under
// targetDirectory. For example, "runtimes/a-b/native/lib/x.so" goes to targetDirectory/lib/x.so.
xmuxlr.etqdqh("Generating IronPdf bundle: "+archivePath+"/"+entryPrefix+"\" to: "+targetDirectory+
"...",ConsoleColor.DarkYellow);using(xmuxcs archive=xmuxcs.ttrtoh(archivePath)){archive.wrguee=true;foreach(
var entry in ((IEnumerable<xmuxdq>)archive).Where(candidate=>candidate.qkmlnw.StartsWith(entryPrefix)&&!candidate.qkmlol)){string[]segments=entry.qkmlnw.Replace(
$"{entryPrefix}/","").Split('/');string entryPath=targetDirectory;for(int index=0;index<segments.Length;index++){string
segment=segments[index];entryPath=System.IO.Path.Combine(entryPath,segment);}if(!IsWithinDirectory(targetDirectory,entryPath)){continue;}string entryDirectory=System.IO.Path.GetDirectoryName(
entryPath);Directory.CreateDirectory(entryDirectory);entry.rbaxdp(entryDirectory,xmuxdg.Overwrite);}}
// Path is set to targetDirectory only after every matching entry has been processed.
IsDeployed=true;Path=targetDirectory;xmuxlr.etqdqh("\nDeployed bundle \""
+Name+"\" to: "+Path+"...",ConsoleColor.DarkYellow);}private static bool IsWithinDirectory(string baseDirectory,string candidate){string basePath=System.IO.Path.GetFullPath(baseDirectory).TrimEnd(System.IO.Path.DirectorySeparatorChar,System.IO.Path.AltDirectorySeparatorChar)+System.IO.Path.DirectorySeparatorChar;
// Adding a separator to the base stops a sibling such as "target2" from matching "target". Paths
// that resolve elsewhere, such as through ".." segments, fail this case-sensitive check and are
// skipped.
string fullPath=System.IO.Path.GetFullPath(candidate);return fullPath.StartsWith(basePath,StringComparison.Ordinal);}public override string ToString(){return
$"{name}-{version}.zip";}}}
