/*
 * Picks one working deployment out of several candidates. The constructor builds an xmutwb from
 * the name, source and target and copies the candidates its vmaspx returns into a list. Deploy
 * tries each candidate in list order and keeps the first one whose Deploy does not throw, and
 * DeploymentRoot, Path and IsDeployed read that choice. Cleanup runs on every candidate, whichever
 * one was chosen, and reports all failures together at the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using IronPdf.Deployment;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A deployment container
    /// </summary>
    internal class xmutwd : IDeployment, xmutwi
    {
        /// <summary>
        /// Stays null until Deploy succeeds, then holds the first candidate that deployed without
        /// throwing; DeploymentRoot and Path return null while it is null.
        /// </summary>
        private IDeployment _deployed;
        private readonly string _name;
        private readonly string _target;
        /// <summary>
        /// The candidates in the order vmaspx yields them, which is also the order in which Deploy
        /// tries them.
        /// </summary>
        private List<IDeployment> _deployments;

        /// <summary>
        /// Name
        /// </summary>
        public string Name => _name;

        public string DeploymentRoot
        {
            get
            {
                var deployed = _deployed;
                // The expression is zero only when deployed is null, so nothing has deployed yet
                // and there is no root to report.
                if ((deployed==null?0:1)==0)
                {
                    return null;
                }
                else
                {
                    return deployed.DeploymentRoot;
                }
            }
        }

        /// <summary>
        /// True if already deployed
        /// </summary>
        public bool IsDeployed => _deployed != null;

        public List<IDeployment> yxlieg { get => _deployments; private set => _deployments = value; }

        public string Path
        {
            get
            {
                var deployed = _deployed;
                if ((deployed==null?0:1)==0)
                {
                    return null;
                }
                else
                {
                    return deployed.Path;
                }
            }
        }

        public xmutwd(string name, string source, string target)
        {
            _name = name;
            _deployed = null;
            var package = new xmutwb(name, source, target);
            // Copied into a list once, so Deploy, Cleanup and ToString all walk the same
            // candidates in the same order.
            yxlieg = package.vmaspx().ToList<IDeployment>();
            _target = target;
        }

        /// <summary>
        /// Cleans the package deployment folder
        /// </summary>
        public void Cleanup()
        {
            // Failures are collected here, so one candidate's failing Cleanup does not stop the
            // later candidates from cleaning up.
            var exceptions = new List<Exception>();
            foreach (xmutwa package in yxlieg)
            {
                try
                {
                    package.Cleanup();
                }
                catch (Exception e)
                {
                    exceptions.Add(e);
                }
            }

            
                // This holds when at least one Cleanup threw; all of those exceptions are rethrown
                // together only after every candidate has been tried.
                if ((!exceptions.Any())==false)
            {
                throw new AggregateException(exceptions);
            }
        }

        public void Deploy()
        {
            foreach (xmutwa package in yxlieg)
            {
                try
                {
                    xmuxlr.etqdqh(string.Format(xmuzql.dmgoay("", 62091), _name, package), ConsoleColor.DarkYellow);
                    package.Deploy();
                    // The first success wins, and the return skips the remaining candidates; a
                    // candidate that throws leaves _deployed unchanged, and the loop moves on
                    // after passing the exception to xmuxlr.etqdqj.
                    _deployed = package;
                    return;
                }
                catch (Exception e)
                {
                    xmuxlr.etqdqj(string.Format(xmuzql.dmgoay("", 61742), package), e, ConsoleColor.DarkRed);
                }
            }

            // Reached only when every candidate threw or the list was empty; the message carries
            // _name.
            throw new Exception(xmuzql.dmgoay("", 58544) + _name + xmuzql.dmgoay("", 59211));
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string representation of the object.</returns>
        public override string ToString()
        {
            // Joins the ToString of every candidate and appends _target.
            return string.Concat(new[]
            {
                xmuzql.dmgoay("", 57951), string.Join(xmuzql.dmgoay("", 63174), this.yxlieg.Select(deployment => deployment.ToString())), xmuzql.dmgoay("", 62749), this._target, xmuzql.dmgoay("", 58147)
            });
        }
    }
}
