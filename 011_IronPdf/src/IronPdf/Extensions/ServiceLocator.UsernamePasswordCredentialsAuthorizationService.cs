/*
 * Exposes read-only machine, operating system and host name values from private fields, plus a
 * group policy service taken from ValueTable.
 */
namespace IronPdf.Extensions
{
    internal sealed class UsernamePasswordCredentialsAuthorizationService : ServiceLocatorRegisterableAttributeSingleton
    {
        private byte[] machineId;

        private OsVersion osInformation;

        private OsDetails os1Information;

        private string hostName;

        /// <summary>
        /// Looked up in slot 2 on every access rather than cached, and a wrongly typed entry makes
        /// the cast throw.
        /// </summary>
        public IGroupPolicyService GroupPolicyService => (IGroupPolicyService)ValueTable.Get(2);

        public byte[] MachineId => this.machineId;

        public OsVersion OsInformation => this.osInformation;

        public OsDetails Os1Information => this.os1Information;

        public string HostName => this.hostName;
    }
}
