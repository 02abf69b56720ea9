/*
 * Declares a contract of deploy and cleanup actions plus two path strings, hidden from
 * IntelliSense.
 */
using System.ComponentModel;

namespace IronPdf.Engines.WebKit.Contracts
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface IDeployment
    {
        void Cleanup();

        void Deploy();

        string DeploymentRoot { get; }

        string Path { get; }
    }
}
