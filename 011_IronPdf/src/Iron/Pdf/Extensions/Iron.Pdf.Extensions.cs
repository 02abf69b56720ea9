namespace Iron.Pdf.Extensions {
    using System;
    class @__AssemblyInfo__ : _IAssemblyInfo
    {
        readonly System.Reflection.Assembly @_assembly;
        readonly System.DateTime @_timestamp;
        readonly string @_assemblyFullName;
        readonly string @_clrPath;
        readonly string @_sourceAssemblyFullName;
        readonly string @_identityHash;
        readonly string @_creatorIdentity;
        readonly string @_creatorMachineId;
        readonly string @_creatorUsername;
        readonly string @_hostIdentity;
        readonly string @_creatorIp;
        readonly string @_hostIp;
        readonly string @_hostUsername;
        public System.Reflection.Assembly @Assembly { get => _assembly; }
        public System.DateTime @Timestamp { get => _timestamp; }
        public string @AssemblyFullName { get => _assemblyFullName; }
        public string @ClrPath { get => _clrPath; }
        public string @SourceAssemblyFullName { get => _sourceAssemblyFullName; }
        public string @IdentityHash { get => _identityHash; }
        public string @CreatorIdentity { get => _creatorIdentity; }
        public string @CreatorMachineId { get => _creatorMachineId; }
        public string @CreatorUsername { get => _creatorUsername; }
        public string @HostIdentity { get => _hostIdentity; }
        public string @CreatorIp { get => _creatorIp; }
        public string @HostIp { get => _hostIp; }
        public string @HostUsername { get => _hostUsername; }
        public __AssemblyInfo__(_IAssemblyInfo ___ai)
        {
            _assembly = ___ai.Assembly;
            _timestamp = ___ai.Timestamp;
            _assemblyFullName = @"ASSEMBLY_FULL_NAME";
            _clrPath = ___ai.ClrPath;
            _sourceAssemblyFullName = ___ai.AssemblyFullName;
            _identityHash = ___ai.IdentityHash;
            _creatorIdentity = ___ai.CreatorIdentity;
            _creatorMachineId = ___ai.CreatorMachineId;
            _creatorUsername = ___ai.CreatorUsername;
            _hostIdentity = ___ai.HostIdentity;
            _creatorIp = ___ai.CreatorIp;
            _hostIp = ___ai.HostIp;
            _hostUsername = ___ai.HostUsername;
        }
    }
    class @GeneratedAssemblyInfo : _IAssemblyInfo {
        public System.Reflection.Assembly Assembly { get => typeof(GeneratedAssemblyInfo).Assembly; }
        public System.DateTime Timestamp { get => System.DateTime.UtcNow; }
        public string AssemblyFullName { get => @assemblyFullName; set => @assemblyFullName = value; }
        public string ClrPath { get => @clrPath; set => @clrPath = value; }
        public string CreatorIdentity { get => @creatorIdentity; set => @creatorIdentity = value; }
        public string CreatorIp { get => @creatorIp; }
        public string CreatorMachineId { get => @creatorMachineId; set => @creatorMachineId = value; }
        public string CreatorUsername { get => @creatorUsername; set => @creatorUsername = value; }
        public string HostIdentity { get => @hostIdentity; set => @hostIdentity = value; }
        public string HostIp { get => @hostIp; }
        public string HostUsername { get => @hostUsername; }
        public string IdentityHash { get => @identityHash; set => @identityHash = value; }
        string @identityHash = @"sha256:50e3c2c10fa3e064ca1dc32ddf94b2d7f7f6df872a51df93c55695b159740463";
        string @assemblyFullName = null;
        string @clrPath;
        string @creatorIdentity = @"CREATOR_IDENTITY";
        readonly string @creatorIp = @"203.0.113.10";
        string @creatorMachineId = @"CREATOR_MACHINE_ID";
        string @creatorUsername = @"USERNAME_HASH";
        string @hostIdentity = null;
        readonly string @hostIp = @"127.0.0.1";
        readonly string @hostUsername = @"USERNAME_HASH";
        public GeneratedAssemblyInfo(string assemblyFullName) {
            AssemblyFullName = assemblyFullName;
            ClrPath = @"C:\nuget\packages\ironpdf\2025.12.0\lib\net6.0\ironpdf.dll";
        }
    }
    class @LicenseKeyQueryModel : _LicenseKeyQueryModel {
        [Newtonsoft.Json.JsonProperty("LicenseKey")]
        public string LicenseKey { get => @licenseKey; set => @licenseKey = value; }
        [Newtonsoft.Json.JsonProperty("Message")]
        public string Message { get => @message; set => @message = value; }
        [Newtonsoft.Json.JsonProperty("DateFrom")]
        public System.Nullable<System.DateTime> DateFrom { get => @dateFrom; set => @dateFrom = value; }
        [Newtonsoft.Json.JsonProperty("DateTo")]
        public System.Nullable<System.DateTime> DateTo { get => @dateTo; set => @dateTo = value; }
        [Newtonsoft.Json.JsonProperty("InternalBlockList")]
        public bool InternalBlockList { get => @internalBlockList; set => @internalBlockList = value; }
        [Newtonsoft.Json.JsonProperty("BlockType")]
        public _BlockType BlockType { get => @blockType; set => @blockType = value; }
        string @licenseKey;
        string @message;
        System.Nullable<System.DateTime> @dateFrom;
        System.Nullable<System.DateTime> @dateTo;
        bool @internalBlockList;
        _BlockType @blockType;
        public LicenseKeyQueryModel() => @internalBlockList = true;
    }
}
