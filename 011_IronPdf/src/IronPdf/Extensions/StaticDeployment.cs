/*
 * An IDeployment that always fails: the constructor wraps the given exceptions into one
 * AggregateException, and both properties and both methods throw that same stored instance.
 */
using System;
using System.Linq;
using IronPdf.Engines.WebKit.Contracts;

namespace IronPdf.Extensions
{
    internal class StaticDeployment : IDeployment
    {
        readonly Exception _exception;

        public StaticDeployment(params Exception[] exceptions)
        {
            // A null array, which params allows, becomes empty so the aggregate is still built.
            if (exceptions == null)
                exceptions = new Exception[0];

            _exception = new AggregateException(dquyji.rdaihe(31557), exceptions.Select(dqupjw.qeyfrp));
        }

        public string DeploymentRoot
        {
            get { throw _exception; }
        }

        public string Path
        {
            get { throw _exception; }
        }

        public void Cleanup()
        {
            throw _exception;
        }

        public void Deploy()
        {
            throw _exception;
        }
    }
}
