/*
 * Deploys one platform's native components by trying a fixed list of candidate deployments in
 * order and keeping the first that both deploys and passes the subclass's TryVerify.
 * DeploymentRoot and Path forward to whichever deployment is selected. Before Deploy runs, that is
 * the first candidate. Afterwards it is the candidate that succeeded, or a cuqwof holding every
 * collected error when all fail. Deploy and Cleanup share one lock.
 */
using IronPdf.Engines.WebKit.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    internal abstract class PlatformDeployment : IDeployment, cuqwol
    {
        /// <summary>
        /// Interned string of the type's full name, so every instance, including instances of
        /// different subclasses, locks on the same object.
        /// </summary>
        private static readonly string
          syncRoot = string.Intern(typeof(PlatformDeployment).FullName);
        private readonly List<IDeployment>
          deployments;
        private IDeployment selected;

        public abstract string Name { get; }

        public string DeploymentRoot => this.selected.DeploymentRoot;

        public string Path => this.selected.Path;

        public IEnumerable<IDeployment> Deployments => this.deployments;

        public abstract bool
          TryVerify(
            IDeployment deployment,
            out Exception error);

        protected PlatformDeployment(string platform, string runtimeIdentifier, string rootPath)
        {
            // List order is attempt order. The last candidate looks under rootPath/runtimes with
            // the given platform and runtime identifier.
            this.deployments = new List<IDeployment>()
            {
                new cuqwod(),
                new cuqwoc(),
                new cuqwoa(),
                new cuqwnz(),
                new cuqwoh(platform, runtimeIdentifier, System.IO.Path.Combine(rootPath, "runtimes"))
            };
            // Selected before any deployment runs, so Path and DeploymentRoot have a target from
            // construction onward.
            this.selected = this.Deployments.First();
        }

        public void Cleanup()
        {
            lock (syncRoot)
            {
                // Every candidate is cleaned, not only the selected one.
                foreach (IDeployment deployment in this.Deployments)
                    deployment.Cleanup();
            }
        }

        public void Deploy()
        {
            lock (syncRoot)
            {
                List<Exception> exceptionList = new List<Exception>(this.deployments.Count);
                foreach (IDeployment deployment in this.Deployments)
                {
                    Exception error;
                    // Stops at the first success, so later candidates are never tried.
                    if (this.TryDeploy(deployment, out error))
                        break;
                    exceptionList.Add(error);
                }
                // The counts match only when every candidate failed, for example five errors for
                // five candidates. The selection is then replaced by cuqwof carrying all the
                // errors.
                if (exceptionList.Count == this.deployments.Count)
                    this.selected = new cuqwof(exceptionList.ToArray());
            }
        }

        private bool TryDeploy(IDeployment deployment, out Exception error)
        {
            error = null;
            try
            {
                curadt.fkinoc(string.Format("Deploying {0} from {1}", this.Name, deployment), ConsoleColor.DarkRed);
                deployment.Deploy();
                if (this.TryVerify(deployment, out error))
                {
                    curadt.fkinoc(string.Format("Deployed {0}", deployment), ConsoleColor.DarkRed);
                    this.selected = deployment;
                    return true;
                }
                // A failed verification becomes an exception so the catch below records it. The
                // error TryVerify returned is replaced by this one.
                throw new InvalidOperationException(string.Format("Takes two to Tango for timeout errors {0}", deployment));
            }
            catch (Exception ex)
            {
                error = ex;
                curadt.fkinoc(ex.Message, ConsoleColor.DarkRed);
            }
            return false;
        }

        public override string ToString() => this.Deployments.Aggregate<IDeployment, StringBuilder>(new StringBuilder(this.Name), new Func<StringBuilder, IDeployment, StringBuilder>(this.AppendDeployment)).ToString();

        /// <summary>
        /// Each deployment goes on its own line after the name. The one equal by reference to the
        /// selection is prefixed with Selected.
        /// </summary>
        private StringBuilder AppendDeployment(StringBuilder builder, IDeployment deployment) => builder.AppendLine().Append(string.Format("{0}{1}", this.selected == deployment ? "Selected " : string.Empty, deployment));
    }
}
