/*
 * Lazily yields one RemoteBundleDeployment that shares the loader's version and deployment root.
 * Its name joins namePrefix and the value returned by xmutwg.yqjxby() with a hyphen.
 */
using IronPdf.Deployment;
using System.Collections.Generic;
namespace IronPdf.Extensions{internal class RemoteBundleLoader:xmutvx{readonly
string namePrefix;readonly string version;readonly string deploymentRoot;public
IEnumerable<IDeployment>Bundles(){return Nodes();IEnumerable<IDeployment>Nodes
(){for(int index=default(int);index < 1;index++){string suffix=xmutwg.yqjxby();
// For example, prefix "p" and suffix "s" give the bundle name "p-s". The loop runs exactly once
// per enumeration.
yield return new RemoteBundleDeployment($"{namePrefix}-{suffix}",version, deploymentRoot);}}}public
RemoteBundleLoader(string prefix,string bundleVersion,string root){namePrefix=prefix;version=bundleVersion;deploymentRoot = root;}}}
