/*
 * Runs a fixed, ordered list of deployment strategies and keeps the one that most recently
 * validated as the active deployment, which is what DeploymentRoot and Path report. Deploy walks
 * the list through TryDeploy, which deploys a candidate, asks the subclass's TryValidate and on
 * success makes that candidate active; the loop stops at the first success. If every candidate
 * fails, the active deployment becomes a dquplp built from all the collected exceptions. Deploy
 * and Cleanup hold one static lock, so these calls run one at a time across all instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using IronPdf.Engines.WebKit.Contracts;

namespace IronPdf.Extensions
{
    internal abstract class BaseDeployment : IDeployment, dquplv
    {
        private readonly List<IDeployment> deployments;
        private IDeployment activeDeployment;
        /// <summary>
        /// Static, so this lock object is shared by every BaseDeployment instance rather than held
        /// per object.
        /// </summary>
        private static readonly string syncRoot = string.Intern(typeof (BaseDeployment).FullName);

        public abstract string Name { get; }

        public abstract bool TryValidate(IDeployment deployment, out Exception exception);

        protected BaseDeployment(string assetName, string platformName, string rootPath)
        {
            // Order matters because Deploy tries these front to back: the four parameterless
            // deployments come before the dquplr built from the asset name, platform name and a
            // subfolder of rootPath.
            this.deployments = new List<IDeployment>()
            {
                (IDeployment) new dqupln(),
                (IDeployment) new dquplm(),
                (IDeployment) new dquplk(),
                (IDeployment) new dquplj(),
                (IDeployment) new dquplr(assetName, platformName, System.IO.Path.Combine(rootPath, dquyji.rdaihe(58)))
            };
            // Until Deploy succeeds or fails, Path and DeploymentRoot report the first listed
            // deployment.
            this.activeDeployment = this.Deployments.First<IDeployment>();
        }

        public string DeploymentRoot => this.activeDeployment.DeploymentRoot;

        public string Path => this.activeDeployment.Path;

        public IEnumerable<IDeployment> Deployments => (IEnumerable<IDeployment>) this.deployments;

        public void Cleanup()
        {
            object lockObject = BaseDeployment.syncRoot;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(lockObject, ref lockTaken);
                // Cleans up every deployment in the list, not only the active one.
                foreach (IDeployment deployment in this.Deployments)
                    deployment.Cleanup();
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(lockObject);
            }
        }

        public void Deploy()
        {
            object lockObject = BaseDeployment.syncRoot;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(lockObject, ref lockTaken);
                List<Exception> exceptionList = new List<Exception>(this.deployments.Count);
                foreach (IDeployment deployment in this.Deployments)
                {
                    Exception ex;
                    if (!this.TryDeploy(deployment, out ex))
                        exceptionList.Add(ex);
                    else
                        break;
                }
                // Example with five deployments: if the third succeeds, two exceptions are held
                // and 2 != 5, so the third stays active; only when all five fail do the counts
                // match.
                if (exceptionList.Count != this.deployments.Count)
                    return;
                this.activeDeployment = (IDeployment) new dquplp(exceptionList.ToArray());
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(lockObject);
            }
        }

        private bool TryDeploy(IDeployment deployment, out Exception exception)
        {
            bool deployed = false;
            exception = (Exception) null;
            try
            {
                dqutcj.pbsqli(string.Format(dquyji.rdaihe(51), (object) this.Name, (object) deployment), ConsoleColor.DarkYellow);
                deployment.Deploy();
                // A false result becomes a thrown InvalidOperationException that the catch below
                // records, so the caller gets that exception rather than the one TryValidate
                // returned.
                if (this.TryValidate(deployment, out exception))
                {
                    dqutcj.pbsqli(string.Format(dquyji.rdaihe(93), (object) deployment), ConsoleColor.DarkYellow);
                    // Deploy stops its loop as soon as this method returns true, so the first
                    // validated candidate stays active.
                    this.activeDeployment = deployment;
                    deployed = true;
                }
                else
                    throw new InvalidOperationException(string.Format(dquyji.rdaihe(123), (object) deployment));
            }
            catch (Exception ex)
            {
                exception = ex;
                dqutcj.pbsqli(ex.Message, ConsoleColor.DarkYellow);
            }
            return deployed;
        }

        /// <summary>
        /// Starts with Name and adds one line per deployment in list order, with a marker string
        /// for the active one and an empty string for the rest.
        /// </summary>
        public override string ToString() => this.Deployments.Aggregate<IDeployment, StringBuilder>(new StringBuilder(this.Name), (Func<StringBuilder, IDeployment, StringBuilder>) ((builder, deployment) => builder.AppendLine().Append(string.Format(dquyji.rdaihe(145), (object) ((object) this.activeDeployment == (object) deployment ? dquyji.rdaihe(143) : string.Empty), (object) deployment)))).ToString();
    }
}
