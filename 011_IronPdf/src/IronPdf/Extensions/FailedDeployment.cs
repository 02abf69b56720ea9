/*
 * Represents a deployment that could not be set up. Every member throws one stored
 * AggregateException, which wraps the given errors after each is mapped through cuqwmm.fyxydp.
 */
using System;
using System.Linq;
using IronPdf.Engines.WebKit.Contracts;

namespace IronPdf.Extensions
{
    internal class FailedDeployment : IDeployment
    {
        private readonly Exception error;

        public FailedDeployment(params Exception[] errors)
        {
            // A null params array is treated as empty, so the aggregate then has no inner
            // exceptions.
            if (errors == null) errors = new Exception[curcik.emplcv(0)];
            var message = curcin.empldf("", 59507);

            this.error = new System.AggregateException(message: message, innerExceptions: errors.Select(cuqwmm.fyxydp));
        }

        public string DeploymentRoot { get => throw this.error; }

        public string Path { get => throw this.error; }

        public void Cleanup() { throw this.error; }

        public void Deploy() { throw this.error; }
    }
}
