/*
 * Holds records that describe configuration section handler factories. SectionFactoryInfo carries
 * three string settings and can clone itself, while SectionRecordEntry and FactoryId are read-only
 * bundles fixed at construction. FactoryRecord keeps a factory's key, name, type name, source
 * position and error list, and stores six boolean settings in one esywun value through bit masks.
 * WithNewLocation and WithNewTypeAndLocation build a new record for another file position that
 * carries the same settings and passes the current Errors to the new record's AddErrors.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// This type provides an override of FactoryRecord that provides further
    /// extensibiility for the sections type.
    /// </summary>
    sealed class SectionFactoryInfo : esywpi
    {
        /// <summary>
        /// Both public constructors start the three settings as empty strings, so a fresh instance
        /// returns null from them only after a setter assigns null.
        /// </summary>
        public SectionFactoryInfo()
        {
            TypeName= string.Empty;
            AllowDefinition= string.Empty;
            AllowLocation= string.Empty;
        }

        public SectionFactoryInfo(string name)
            : base(name)
        {
            TypeName= string.Empty;
            AllowDefinition= string.Empty;
            AllowLocation= string.Empty;
        }

        /// <summary>
        /// Called by Clone, which passes all three settings directly instead of letting them reset
        /// to empty.
        /// </summary>
        private SectionFactoryInfo(string name, string typeName, string allowDefinition, string allowLocation)
            : base(name)
        {
            TypeName= typeName;
            AllowDefinition= allowDefinition;
            AllowLocation= allowLocation;
        }

        public string TypeName { get; set; }
        public string AllowDefinition { get; set; }
        public string AllowLocation { get; set; }

        /// <summary>
        /// The copy gets smsfnh as its name plus the current three settings, so assigning a
        /// property on one instance later does not change the other.
        /// </summary>
        public override object Clone()
        {
            return new SectionFactoryInfo(smsfnh, TypeName, AllowDefinition, AllowLocation);
        }
    }

    /// <summary>
    /// This type represents a "section" section factory informaiton.
    /// </summary>
    sealed class SectionRecordEntry
    {
        /// <summary>
        /// Both fields are set once in the internal constructor and exposed read-only, so an entry
        /// pairs one esywpz record with its config key for its whole life.
        /// </summary>
        private readonly esywpz record;
        private readonly string configKey;

        internal SectionRecordEntry(esywpz record, string configKey)
        {
            this.record= record;
            this.configKey= configKey;
        }

        public esywpz Record
        {
            get { return this.record; }
        }

        public string ConfigKey
        {
            get { return this.configKey; }
        }
    }

    /// <summary>
    /// This type represents a config section handler factory.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("FactoryId {ConfigKey}")]
    sealed class FactoryId
    {
        /// <summary>
        /// All three values are fixed at construction, and DebuggerDisplay shows ConfigKey when the
        /// object is inspected in a debugger.
        /// </summary>
        private readonly string configKey;
        private readonly string typeName;
        private readonly string name;

        internal FactoryId(string configKey, string typeName, string name)
        {
            this.configKey= configKey;
            this.typeName= typeName;
            this.name= name;
        }

        internal string ConfigKey
        {
            get { return this.configKey; }
        }

        internal string TypeName
        {
            get { return this.typeName; }
        }

        internal string Name
        {
            get { return this.name; }
        }

    }

    /// <summary>
    /// This type represents a config section handler factory.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("FactoryRecord {ConfigKey}")]
    sealed partial class FactoryRecord : esywwc
    {
        /// <summary>
        /// Each mask is a distinct single bit, so the six boolean properties share the one flags
        /// field without overlap; SkipInteractive and AllowLocation together cover 1 | 8 = 9.
        /// </summary>
        private const int FlagSkipInteractive=1;
        private const int FlagAllowDefinition=2;
        private const int FlagRestartOnExternalChanges=4;
        private const int FlagAllowLocation=8;
        private const int FlagRequirePermission=16;
        private const int FlagIsUndeclared=64;

        /// <summary>
        /// Neither internal constructor assigns this field; it is reached only through AddErrors,
        /// which passes it by ref to esywrc.cmxfrc.
        /// </summary>
        private List<System.Configuration.ConfigurationException> errors;
        private esywun flags;
        private readonly string configKey;
        private readonly string factoryId;
        private readonly string name;
        private object factory;
        private string factoryTypeName;
        private esywpa restart;
        private esywpb allowExeDefinition;
        private readonly esywsn source;
        private string filename;
        private int lineNumber;

        /// <summary>
        /// Copying constructor for the With methods: it takes the flags value and the factory
        /// object as given, and hands the exceptions to AddErrors instead of storing the collection
        /// directly.
        /// </summary>
        private FactoryRecord(string configKey, string factoryId, string name,
           object input, string typeName,
           esywun flags, esywpa restart,
           esywpb allowDefinition, esywsn source,
           string filename, int lineNumber,
           ICollection<System.Configuration.ConfigurationException> exceptions)
        {
            this.configKey= configKey;
            this.factoryId= factoryId;
            this.name= name;
            this.factory= input;
            this.factoryTypeName= typeName;
            this.flags= flags;
            this.restart= restart;
            this.allowExeDefinition= allowDefinition;
            this.source= source;
            this.filename= filename;
            this.lineNumber= lineNumber;
            AddErrors(exceptions);
        }

        /// <summary>
        /// Builds a record for an undeclared section: IsUndeclared is the only flag set here, and
        /// Restart, AllowExeDefinition and Source keep their default values.
        /// </summary>
        internal FactoryRecord(
           string configKey,
           string factoryId,
           string name,
           string typeName,
           string filename,
           int lineNumber)
        {
            this.configKey= configKey;
            this.factoryId= factoryId;
            this.name= name;
            this.factory= null;
            this.factoryTypeName= typeName;
            this.IsUndeclared= true;
            this.filename= filename;
            this.lineNumber= lineNumber;
        }

        /// <summary>
        /// Builds a record for a full declaration: the five booleans go into flags through their
        /// property setters, and IsUndeclared is not set here.
        /// </summary>
        internal FactoryRecord(
           string configKey,
           string factoryId,
           string name,
           string typeName,
           bool allowDefinition,
           esywpa restart,
           esywpb allowExeDefinition,
           esywsn source,
           bool allowLocation,
           bool restartOnExternalChanges,
           bool requirePermission,
           bool skipInteractive,
           string filename,
           int lineNumber)
        {
            this.configKey= configKey;
            this.factoryId= factoryId;
            this.name= name;
            this.factory= null;
            this.factoryTypeName= typeName;
            this.AllowDefinition= allowDefinition;
            this.AllowLocation= allowLocation;
            this.RestartOnExternalChanges= restartOnExternalChanges;
            this.RequirePermission= requirePermission;
            this.SkipInteractive= skipInteractive;

            this.restart= restart;
            this.allowExeDefinition= allowExeDefinition;
            this.source= source;
            this.filename= filename;
            this.lineNumber= lineNumber;
        }

        internal string ConfigKey
        {
            get { return this.configKey; }
        }

        internal string FactoryId
        {
            get { return this.factoryId; }
        }

        internal string Name
        {
            get { return this.name; }
        }

        internal object Factory
        {
            get { return this.factory; }
            set { this.factory= value; }
        }

        internal string FactoryTypeName
        {
            get { return this.factoryTypeName; }
            set { this.factoryTypeName= value; }
        }

        internal esywpa Restart
        {
            get { return this.restart; }
            set { this.restart= value; }
        }

        internal esywpb AllowExeDefinition
        {
            get { return this.allowExeDefinition; }
            set { this.allowExeDefinition= value; }
        }

        internal esywsn Source
        {
            get { return this.source; }
        }

        internal bool AllowDefinition
        {
            get { return this.flags[FlagAllowDefinition]; }
            set { this.flags[FlagAllowDefinition]= value; }
        }

        internal bool AllowLocation
        {
            get { return this.flags[FlagAllowLocation]; }
            set { this.flags[FlagAllowLocation]= value; }
        }

        internal bool RestartOnExternalChanges
        {
            get { return this.flags[FlagRestartOnExternalChanges]; }
            set { this.flags[FlagRestartOnExternalChanges]= value; }
        }

        internal bool IsUndeclared
        {
            get { return this.flags[FlagIsUndeclared]; }
            set { this.flags[FlagIsUndeclared]= value; }
        }

        internal bool RequirePermission
        {
            get { return this.flags[FlagRequirePermission]; }
            set { this.flags[FlagRequirePermission]= value; }
        }

        internal bool SkipInteractive
        {
            get { return this.flags[FlagSkipInteractive]; }
            set { this.flags[FlagSkipInteractive]= value; }
        }

        /// <summary>
        /// A record counts as coming from a file when LineNumber is zero or more, while a negative
        /// number such as -1 marks it as having no file.
        /// </summary>
        internal bool HasFile
        {
            get { return (this.LineNumber >= 0); }
        }

        internal List<System.Configuration.ConfigurationException> Errors
        {
            get { return this.errors; }
        }

        internal bool HasErrors
        {
            get { return esywrc.cmxfra(this.errors); }
        }

        public string Filename
        {
            get { return this.filename; }
            set { this.filename= value; }
        }

        public int LineNumber
        {
            get { return this.lineNumber; }
            set { this.lineNumber= value; }
        }

        /// <summary>
        /// Every value except the position is carried into the new record, including the current
        /// Factory object and the flag bits.
        /// </summary>
        internal FactoryRecord WithNewLocation(string newFilename, int newLineNumber)
        {
            return new FactoryRecord(ConfigKey,
                FactoryId,
                Name,
                Factory,
                FactoryTypeName,
                this.flags,
                Restart,
                AllowExeDefinition,
                Source,
                newFilename,
                newLineNumber,
                Errors);
        }

        internal FactoryRecord WithNewTypeAndLocation(string tname, string newFilename, int newLineNumber)
        {
            // An existing type name wins over tname: with FactoryTypeName null and tname "T" the
            // new record gets "T", but with FactoryTypeName "A" it keeps "A" and tname is ignored.
            var typename= (FactoryTypeName is null) ? tname : FactoryTypeName;
            return new FactoryRecord(ConfigKey,
                FactoryId,
                Name,
                Factory,
                typename,
                this.flags,
                Restart,
                AllowExeDefinition,
                Source,
                newFilename,
                newLineNumber,
                Errors);
        }

        internal bool IsEquivalentSectionGroupFactory(esywwi helper, string typeString)
        {
            if (typeString is null)
            {
                // a null type means the default group type, which matches any declaration.
                return true;
            }

            // A record with no type of its own matches any given type.
            if (FactoryTypeName is null)
            {
                return true;
            }

            // The result comes from bvcwci only when both a type string and this record's own type
            // name are present.
            return bvcwci(helper, typeString);
        }

        internal bool IsEquivalentSectionFactory(esywwi helper, string typeString,
           bool allowDefinition, esywpa restart,
           esywpb allowExeDefinition, bool allowLocation,
           bool restartOnExternalChanges)
        {
            // The five settings are compared in turn and the first mismatch returns false.
            // RequirePermission, SkipInteractive and Source are not compared, and bvcwci decides
            // the type only after all five match.
            if (allowDefinition != AllowDefinition)
            {
                return false;
            }

            if (restart != Restart)
            {
                return false;
            }

            if (allowExeDefinition != AllowExeDefinition)
            {
                return false;
            }

            if (allowLocation != AllowLocation)
            {
                return false;
            }

            if (restartOnExternalChanges != RestartOnExternalChanges)
            {
                return false;
            }

            return bvcwci(helper, typeString);
        }

        /// <summary>
        /// The errors field is passed by ref, so esywrc.cmxfrc may assign it directly.
        /// </summary>
        internal void AddErrors(ICollection<System.Configuration.ConfigurationException> exceptions)
        {
            esywrc.cmxfrc(ref this.errors, exceptions);
        }

        internal void CheckErrors()
        {
            esywrc.cmxfre(this.errors);
        }

        /// <summary>
        /// Returns true when Factory is an esywro, or when the type name contains the esyylf.vnctqi
        /// text by ordinal, case-sensitive matching. A null type name skips that test, so a record
        /// with neither returns false.
        /// </summary>
        internal bool IsSpecialFactory()
        {
            if (Factory is esywro)
            {
                return true;
            }

            if (FactoryTypeName != null)
            {
                if (FactoryTypeName.Contains(esyylf.vnctqi(659782)))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
