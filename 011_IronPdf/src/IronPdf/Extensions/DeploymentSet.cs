/*
 * Keeps an ordered list of candidate deployments and, on Deploy, tries them one by one under a
 * shared lock until a subclass's IsValidDeployment accepts one, which becomes the active
 * deployment. DeploymentRoot, Path and IsDeployed all read from that active candidate and are null
 * or false until a Deploy succeeds. Each attempt runs the candidate's own Deploy, then
 * ApplyManifest, then validation. Any exception from those steps is logged and the next candidate
 * is tried. Cleanup reaches every candidate, not just the active one.
 */
using IronPdf.Deployment;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Text;

namespace IronPdf.Extensions
{
    internal abstract class DeploymentSet : IDeployment, fvduoh
    {
        /// <summary>
        /// Candidates are tried in list order. The constructor appends the fvduoc candidate last,
        /// so it is only reached after all provider candidates have failed.
        /// </summary>
        private List<IDeployment> deployments = new List<IDeployment>();

        /// <summary>
        /// This is set only by Deploy. It stays null until a candidate validates, and Deploy resets
        /// it to null when none does.
        /// </summary>
        private IDeployment activeDeployment;

        public string DeploymentRoot
        {
            get
            {
                if (activeDeployment == null)
                {
                    return null;
                }
                return activeDeployment.DeploymentRoot;
            }
        }

        public List<IDeployment> Deployments
        {
            get
            {
                return deployments;
            }
            private set
            {
                deployments = value;
            }
        }

        public bool IsDeployed => activeDeployment != null;

        public abstract string ManifestFileName
        {
            get;
        }

        public string Path
        {
            get
            {
                if (activeDeployment == null)
                {
                    return null;
                }
                return activeDeployment.Path;
            }
        }

        public abstract string Name
        {
            get;
        }

        /// <summary>
        /// This is static and built from this base type's name, so one lock is shared by every
        /// instance of every subclass. As a result, Deploy and Cleanup calls on different sets
        /// never overlap.
        /// </summary>
        private static readonly string SyncRoot = string.Intern(typeof(DeploymentSet).FullName);

        protected DeploymentSet(string resource, string subPath)
        {
            // The framework description decides which of two providers supplies the first
            // candidates. ToList makes the lazily produced sequence concrete before it is added.
            List<IDeployment> list = (RuntimeInformation.FrameworkDescription.StartsWith(fvedlo.igfdbp(25238), StringComparison.OrdinalIgnoreCase) ? ((fvdunw)new fvdunx()) : ((fvdunw)new fvduny())).uqmfdr().ToList();
            if (list != null && list.Count > fvedlp.igfdbs(0))
            {
                Deployments.AddRange(list);
            }
            // The assembly's own directory is passed to the last candidate along with the resource
            // and subPath given by the subclass.
            string directoryName = System.IO.Path.GetDirectoryName(typeof(DeploymentSet).Assembly.Location);
            Deployments.Add(new fvduoc(resource, subPath, directoryName));
        }

        public void Cleanup()
        {
            lock (SyncRoot)
            {
                // Cleanup is delegated to every candidate, including ones that were never deployed
                // or never validated.
                foreach (IDeployment deployment in Deployments)
                {
                    deployment.Cleanup();
                }
            }
        }

        public void Deploy()
        {
            lock (SyncRoot)
            {
                foreach (IDeployment current in Deployments)
                {
                    try
                    {
                        fvdyep.iuflnc(string.Format(fvedlo.igfdbp(25244), Name, current), ConsoleColor.DarkYellow);
                        current.Deploy();
                        ApplyManifest(current);
                        if (IsValidDeployment(current))
                        {
                            activeDeployment = current;
                            fvdyep.iuflnc(string.Format(fvedlo.igfdbp(25156), Name, activeDeployment), ConsoleColor.DarkYellow);
                            // Returning here stops the loop, so later candidates are never
                            // deployed once one validates.
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        fvdyep.iuflnc(fvedlo.igfdbp(25132) + current.Name + fvedlo.igfdbp(25095), ConsoleColor.DarkYellow);
                    }
                }
                // This runs only when every candidate failed or threw. It clears any deployment
                // left active by an earlier call, so IsDeployed turns false.
                activeDeployment = null;
            }
        }

        public abstract bool IsValidDeployment(IDeployment deployment);

        /// <summary>
        /// The manifest is read from the candidate's Path only when ManifestFileName is non-blank
        /// and the file exists there; otherwise the method does nothing. The three fvdunv steps
        /// each have their own try, so a failure in one is logged and the remaining steps still
        /// run. Errors are never rethrown, so validation always follows.
        /// </summary>
        public virtual void ApplyManifest(IDeployment deployment)
        {
            fvdunu manifest = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(ManifestFileName))
                {
                    string text = System.IO.Path.Combine(deployment.Path, ManifestFileName);
                    if (File.Exists(text))
                    {
                        manifest = fvdunu.wsoipt(text);
                    }
                }
            }
            catch (Exception ex)
            {
                fvdyep.iuflnd(ex, ConsoleColor.DarkRed);
            }
            if (manifest == null)
            {
                return;
            }
            try
            {
                fvdunv.mvrxdl(manifest, deployment.Path);
            }
            catch (Exception ex2)
            {
                fvdyep.iuflnd(ex2, ConsoleColor.DarkRed);
            }
            try
            {
                fvdunv.mvrxdj(manifest, deployment.Path);
            }
            catch (Exception ex3)
            {
                fvdyep.iuflnd(ex3, ConsoleColor.DarkRed);
            }
            try
            {
                fvdunv.mvrxdk(manifest, deployment.Path);
            }
            catch (Exception ex4)
            {
                fvdyep.iuflnd(ex4, ConsoleColor.DarkRed);
            }
        }

        public override string ToString()
        {
            // The result starts with Name, followed by one line per candidate in list order. The
            // active candidate gets an extra marker string and the others get an empty one.
            return Deployments.Aggregate(new StringBuilder(Name), AppendDeployment).ToString();
        }

        private StringBuilder AppendDeployment(StringBuilder builder, IDeployment deployment)
        {
            return builder.AppendLine().Append(string.Format(fvedlo.igfdbp(25093), (activeDeployment == deployment) ? fvedlo.igfdbp(25107) : string.Empty, deployment));
        }
    }
}
