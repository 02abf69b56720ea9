/*
 * Defines two BabelKey implementations. SystemBabelKey snapshots an existing key into read-only
 * fields, replacing its Uid with "System" and keeping the original Uid as CustomerUid.
 * ClientBabelKey is a mutable key built from a uid string.
 */
using System;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    class SystemBabelKey : BabelKey
    {
        private readonly Assembly _assembly;
        private readonly DateTime _date;
        private readonly string _uid;
        private readonly string _customerUid;
        private readonly string _planKey;
        private readonly string _diagnosticKey;
        private readonly string _memberOf;
        private readonly string _reason;

        public Assembly ProductAssembly => _assembly;
        public DateTime Date => _date;

        public string Uid => _uid;
        public string CustomerUid => _customerUid;

        public string PlanUid => _planKey;
        public string DiagnosticUid => _diagnosticKey;
        public string MemberOf => _memberOf;

        public string Reason => _reason;

        /// <summary>
        /// Each property of the source key is read once here, so later changes to that key are not
        /// reflected.
        /// </summary>
        public SystemBabelKey(BabelKey key)
        {
            _assembly = key.ProductAssembly;
            _date = key.Date;
            _uid = "System";
            _customerUid = key.Uid;
            _planKey = key.PlanUid;
            _diagnosticKey = key.DiagnosticUid;
            _memberOf = key.MemberOf;
            _reason = key.Reason;
        }


    }

    class ClientBabelKey : BabelKey
    {
        private string _uid;

        /// <summary>
        /// Reports the assembly containing this class, and Date returns the current UTC time on
        /// every read instead of a value fixed at construction.
        /// </summary>
        public Assembly ProductAssembly => typeof(ClientBabelKey).Assembly;
        public DateTime Date => DateTime.UtcNow;

        public string Uid
        {
            get => _uid;
            set => _uid = value;
        }

        public string PlanUid
        {
            get => _planUid;
            set => _planUid = value;
        }

        public string DiagnosticUid
        {
            get => _diagnosticUid;
            set => _diagnosticUid = value;
        }

        public string MemberOf
        {
            get => _memberOf;
            set => _memberOf = value;
        }

        public string Reason
        {
            get => _reason;
            set => _reason = value;
        }

        /// <summary>
        /// These default to empty strings rather than null; the constructor sets only Uid.
        /// </summary>
        private string _planUid = "";
        private string _diagnosticUid = "";
        private string _memberOf = "";
        private string _reason = "";

        public ClientBabelKey(string uid) => Uid = uid;
    }
}
