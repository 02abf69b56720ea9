/*
 * Holds the description of one trigger: where it was declared (path, name, section, source file,
 * line), its type name, data, condition, target, arguments, description, owner and enabled flag.
 * Path, Name, Section and SourceFile are fixed at construction, while the other values can be
 * changed later through their setters.
 */
#pragma warning disable 1591

namespace IronPdf.Extensions
{
    internal sealed class TempTriggerMetadata : TriggerMetadata
    {
        /// <summary>
        /// Backing fields; the readonly ones sit behind get-only properties.
        /// </summary>
        object data;
        string target;
        string arguments;
        readonly string path;
        readonly string name;
        string typeName;
        readonly string section;
        string condition;
        string description;
        TriggerObject owner;
        bool isEnabled;
        readonly string sourceFile;
        int lineNumber;

        internal TempTriggerMetadata(
            string path,
            string name,
            string typeName,
            string section,
            string sourceFile,
            int lineNumber,
            object data,
            string condition,
            string target,
            string arguments,
            object context,
            string description,
            TriggerObject owner,
            bool isEnabled
        )
        {
            // The readonly fields are assigned directly because their properties have no setters,
            // and the rest go through their properties.
            this.path = path;
            this.name = name;
            TypeName = typeName;
            this.section = section;
            this.sourceFile = sourceFile;
            LineNumber = lineNumber;
            Data = data;
            Condition = condition;
            Target = target;
            Arguments = arguments;
            Description = description;
            Owner = owner;
            IsEnabled = isEnabled;
        }

        internal object Data
        {
            get { return data; }
            set { data = value; }
        }

        internal string Target
        {
            get { return target; }
            set { target = value; }
        }

        internal string Arguments
        {
            get { return arguments; }
            set { arguments = value; }
        }

        internal object Context
        {
            set { }
        }

        internal string Path
        {
            get { return path; }
        }

        internal string Name
        {
            get { return name; }
        }

        internal string TypeName
        {
            get { return typeName; }
            set { typeName = value; }
        }

        internal string Section
        {
            get { return section; }
        }

        internal string Condition
        {
            get { return condition; }
            set { condition = value; }
        }

        internal string Description
        {
            get
            {
                return description;
            }

            set
            {
                description = value;
            }
        }

        internal TriggerObject Owner
        {
            get { return owner; }
            set { owner = value; }
        }

        internal bool IsEnabled
        {
            get { return isEnabled; }
            set { isEnabled = value; }
        }

        /// <summary>
        /// SourceFile and LineNumber are public while the other members are internal, and only
        /// LineNumber can change after construction.
        /// </summary>
        public string SourceFile
        {
            get { return sourceFile; }
        }

        public int LineNumber
        {
            get { return lineNumber; }
            set { lineNumber = value; }
        }
    }
}

#pragma warning restore 1591
