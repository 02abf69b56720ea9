/*
 * Chooses one working deployment for a named runtime from an ordered list of candidate sources
 * built by RuntimeWindowsFactory. Deploy tries each candidate in list order and keeps the first
 * one that deploys without throwing. From then on DeploymentRoot and Path read through to that
 * candidate, and IsDeployed reports whether one was kept. Cleanup is sent to every candidate, not
 * just the chosen one, and its failures are gathered rather than stopping the loop.
 */
namespace @IronPdf.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using IronPdf.Deployment;

    internal class DeploymentAggregate : IDeployment, ICountDeployments
    {
        /// <summary>
        /// Set only by Deploy, to the candidate that succeeded; null means nothing has deployed
        /// yet, which is what IsDeployed, Path and DeploymentRoot test.
        /// </summary>
        private IDeployment _current = null;
        private readonly string _name;
        private readonly string _runtimeSubPath;
        private List<IDeployment> _deployments;

        /// <summary>
        /// Gets the deployment root of the deployment that succeeded if deployed, <see langword="null"/>
        /// otherwise.
        /// </summary>
        public string DeploymentRoot
        {
            get
            {
                // Reads the field once so the null check and the property read use the same
                // instance.
                IDeployment current = _current;
                if (current is null)
                    return null;
                return current.DeploymentRoot;
            }
        }

        public List<IDeployment> Deployments
        {
            get => _deployments;
            private set => _deployments = value;
        }

        /// <summary>
        /// Gets <see langword="true"/> if this instance has been deployed;
        /// <see langword="false"/> otherwise.
        /// </summary>
        public bool IsDeployed
        {
            get
            {
                return _current != null;
            }
        }

        /// <summary>
        /// Gets the name of this instance.
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }
        }

        /// <summary>
        /// Gets the path of the deployment that succeeded if deployed, <see langword="null"/>
        /// otherwise.
        /// </summary>
        public string Path
        {
            get
            {
                IDeployment current = _current;
                if (current is null)
                    return null;
                return current.Path;
            }
        }

        public DeploymentAggregate(string name, string runtimeFolder, string runtimeSubPath)
        {
            _name = name;
            _runtimeSubPath = runtimeSubPath;
            _current = null;

            RuntimeWindowsFactory factory = new RuntimeWindowsFactory(name, runtimeFolder, runtimeSubPath);
            // The factory's order is kept, and that is the order in which Deploy tries the
            // sources.
            Deployments = factory.GetDeployments().ToList();
        }

        public void Cleanup()
        {
            List<Exception> exceptions = new List<Exception>();

            // Every candidate is cleaned up even if an earlier one throws; with two failures out
            // of three, both exceptions come out together in one AggregateException after the
            // loop.
            foreach (DeploymentBase deployment in Deployments)
            {
                try
                {
                    deployment.Cleanup();
                }
                catch (Exception e)
                {
                    exceptions.Add(e);
                }
            }

            if (exceptions.Any())
                throw new AggregateException(exceptions);
        }

        public void Deploy()
        {
            foreach (DeploymentBase deployment in Deployments)
            {
                try
                {
                    Logger.WriteLine($"Deploy \"{_name}\" via \"{deployment}\"", ConsoleColor.DarkYellow);
                    deployment.Deploy();
                    // Recorded only after Deploy returns, so a candidate that throws never becomes
                    // current; returning here means later candidates are not attempted.
                    _current = deployment;

                    return;
                }
                catch (Exception e)
                {
                    // A failure is logged and the loop moves on to the next source.
                    Logger.WriteError($"Could not deploy via \"{deployment}\"", e, ConsoleColor.DarkRed);
                }
            }

            // Reached only when every candidate threw, or when the list is empty.
            throw new Exception($"Resource \"{_name}\" could not be deployed. All installation sources were given a try. Tell us about this issue, we fix it.");
        }

        /// <summary>
        /// Returns a <see cref="string"/> that represents the current <see cref="object"/>.
        /// </summary>
        public override string ToString()
        {
            return "{[DeploymentAggregate: Deployments=["
                + string.Join(", ", Deployments.Select(d => d.ToString()))
                + "], _runtimeSubPath="
                + _runtimeSubPath
                + "]}";
        }
    }
}
