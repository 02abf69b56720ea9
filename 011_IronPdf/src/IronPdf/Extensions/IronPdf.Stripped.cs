/*
 * Holds an in-memory model of a schema: a SchemaSet keys local and imported SchemaType objects,
 * plus global elements and attributes, by QualifiedName and exposes them through ISchema. Each
 * SchemaType keeps its SchemaMember entries in a lookup dictionary and also keeps its element and
 * wildcard members in a particle list, in the order they were added. The set's extended and
 * ordered flags are computed only by Analyze, so callers fill the type dictionaries first, then
 * call Analyze, then read the flags. SchemaElement and SchemaMember carry per-item facts such as
 * occurrence bounds, fixed or default values and cardinality, which their interfaces expose
 * read-only.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Can be placed on classes, interfaces and structs; the name is fixed at construction, while
    /// IsGlobal stays settable and starts as false.
    /// </summary>
    [global::System.AttributeUsageAttribute(System.AttributeTargets.Class | System.AttributeTargets.Interface | System.AttributeTargets.Struct)]
    internal sealed class SchemaNameAttribute : global::System.Attribute
    {
        public SchemaNameAttribute (string name) { this.name = name; }

        private string name;
        public string Name { get { return name; } }

        private bool isGlobal;
        public bool IsGlobal { get { return isGlobal; } set { isGlobal = value; } }
    }

    internal sealed partial class SchemaSet : ISchema
    {
        private QualifiedName schemaName;
        private string targetNamespace;
        private bool hasExtendedTypes;
        private bool hasOrderedTypes;

        /// <summary>
        /// Starts with empty type dictionaries and an empty name and namespace; the element and
        /// attribute maps are created only on first access.
        /// </summary>
        internal SchemaSet()
        {
            types = new global::System.Collections.Generic.Dictionary<QualifiedName, SchemaType>();
            importedTypes = new global::System.Collections.Generic.Dictionary<QualifiedName, SchemaType>();
            schemaName = QualifiedName.Empty;
            targetNamespace = string.Empty;
        }

        public QualifiedName SchemaName { get { return schemaName; } set { schemaName = value; } }

        internal string TargetNamespace { get { return targetNamespace; } set { targetNamespace = value; } }

        internal global::System.Collections.Generic.Dictionary<QualifiedName, SchemaType> Types { get { return types; } }

        internal global::System.Collections.Generic.Dictionary<QualifiedName, SchemaType> ImportedTypes { get { return importedTypes; } }

        internal global::System.Collections.Generic.Dictionary<QualifiedName, SchemaElement> Elements
        {
            get
            {
                // Created lazily, so FindElement can tell that no element was ever registered and
                // return null without a lookup.
                if (elements == null)
                    elements = new global::System.Collections.Generic.Dictionary<QualifiedName, SchemaElement>();
                return elements;
            }
        }

        internal global::System.Collections.Generic.Dictionary<QualifiedName, SchemaElement> Attributes
        {
            get
            {
                if (attributes == null)
                    attributes = new global::System.Collections.Generic.Dictionary<QualifiedName, SchemaElement>();
                return attributes;
            }
        }

        /// <summary>
        /// Sets the flags from both local and imported types. It only ever turns them on, so
        /// reading them before any call gives false, and a later call after types are removed
        /// leaves them true.
        /// </summary>
        internal void Analyze()
        {
            foreach (global::System.Collections.Generic.Dictionary<QualifiedName, SchemaType> dictionary in new[] { types, importedTypes })
            {
                foreach (SchemaType type in dictionary.Values)
                {
                    if (type.IsExtended)
                        hasExtendedTypes = true;
                    // A null list means the type never received an element or wildcard member; see
                    // AddMember.
                    if (type.OrderedMembers != null)
                        hasOrderedTypes = true;
                }
            }
        }

        bool ISchema.HasOrderedTypes { get { return hasOrderedTypes; } }

        bool ISchema.HasExtendedTypes { get { return hasExtendedTypes; } }

        ISchemaType ISchema.FindType(string name, string ns)
        {
            QualifiedName key = new QualifiedName(name, ns);

            SchemaType type;
            // Local types win over imported ones with the same name and namespace; if neither
            // dictionary holds the key, TryGetValue leaves type null, and null is returned.
            if (!types.TryGetValue(key, out type))
                importedTypes.TryGetValue(key, out type);
            return type;
        }

        /// <summary>
        /// Yields only local types; imported types can be reached through FindType but are not
        /// enumerated.
        /// </summary>
        global::System.Collections.Generic.IEnumerable<ISchemaType> ISchema.GetTypes()
        {
            foreach (SchemaType type in types.Values)
                yield return type;
        }

        ISchemaElement ISchema.FindElement(string name)
        {
            if (elements == null)
                return null;
            // The key is built from the name alone, so this lookup takes no namespace.
            QualifiedName key = new QualifiedName(name);
            SchemaElement element;
            if (elements.TryGetValue(key, out element))
                return element;
            return null;
        }

        QualifiedName ISchema.Name { get { return schemaName; } }

        string ISchema.TargetNamespace { get { return targetNamespace; } }
    }

    internal sealed partial class SchemaType : SchemaItem, ISchemaType
    {
        private bool isMixed;
        private bool isExtended;

        /// <summary>
        /// The member dictionary exists from the start, while the ordered particle list waits for
        /// the first element or wildcard member.
        /// </summary>
        internal SchemaType(QualifiedName name, string documentation) : base(name, documentation)
        {
            members = new global::System.Collections.Generic.Dictionary<QualifiedName, SchemaMember>();
        }

        /// <summary>
        /// Casts to SchemaItem to reach the base property, which turns null documentation into an
        /// empty string.
        /// </summary>
        string ISchemaType.Documentation { get { return ((SchemaItem)this).Documentation; } }

        /// <summary>
        /// Exposes only the local part of the qualified name.
        /// </summary>
        string ISchemaType.Name { get { return Name.Name; } }

        bool ISchemaType.IsExtended { get { return isExtended; } }

        /// <summary>
        /// Takes the namespace first but builds the key name-first, the same way FindType does.
        /// </summary>
        ISchemaMember ISchemaType.FindMember(string ns, string name)
        {
            QualifiedName key = new QualifiedName(name, ns);

            SchemaMember member;
            if (members.TryGetValue(key, out member))
                return member;
            return null;
        }

        global::System.Collections.Generic.IEnumerable<ISchemaParticle> ISchemaType.GetParticles()
        {
            // Returns null, not an empty sequence, when no element or wildcard member was added.
            return orderedMembers;
        }

        internal bool IsMixed { get { return isMixed; } set { isMixed = value; } }

        internal bool IsExtended { get { return isExtended; } set { isExtended = value; } }

        /// <summary>
        /// Every member goes into the lookup dictionary under its name; Dictionary.Add throws on a
        /// duplicate name before the ordered list is touched. Only Element and Any members become
        /// particles, in the order added: adding attribute id and then element title leaves two
        /// entries in members but only title in the list. Because Element is the zero value of
        /// ItemKind, a member whose Kind was never set counts as an element.
        /// </summary>
        internal void AddMember(SchemaMember member)
        {
            members.Add(member.Name, member);
            if (member.Kind == SchemaItem.ItemKind.Element || member.Kind == SchemaItem.ItemKind.Any)
            {
                if (orderedMembers == null)
                    orderedMembers = new global::System.Collections.Generic.List<ISchemaParticle>();
                orderedMembers.Add(member);
            }
        }

        internal SchemaMember FindMember(QualifiedName name)
        {
            SchemaMember member;
            if (members.TryGetValue(name, out member))
                return member;
            return null;
        }

        internal global::System.Collections.Generic.IList<ISchemaParticle> OrderedMembers { get { return orderedMembers; } }
    }

    /// <summary>
    /// Shared base for types and members: a qualified name, documentation, nillability and an item
    /// kind.
    /// </summary>
    internal abstract class SchemaItem
    {
        protected string documentation;
        protected bool isNillable;
        protected SchemaItem.ItemKind kind;
        protected QualifiedName name = QualifiedName.Empty;

        protected SchemaItem(QualifiedName name, string documentation)
        {
            this.name = name;
            this.documentation = documentation;
        }

        internal QualifiedName Name { get { return name; } set { name = value; } }

        /// <summary>
        /// Never returns null: unset or null documentation reads as an empty string.
        /// </summary>
        internal string Documentation
        {
            get
            {
                if (documentation != null)
                    return documentation;
                return string.Empty;
            }

            set
            {
                documentation = value;
            }
        }

        internal bool IsNillable { get { return isNillable; } set { isNillable = value; } }

        internal SchemaItem.ItemKind Kind { get { return kind; } set { kind = value; } }

        /// <summary>
        /// Element is the default value of the kind field, so a new item counts as an element until
        /// Kind is set.
        /// </summary>
        internal enum ItemKind : int
        {
            Element = 0,

            Attribute = 1,

            AnyAttribute = 2,

            Any = 3,

            Text = 4,
        }
    }

    /// <summary>
    /// A named element or attribute declaration with occurrence bounds, a fixed or default value
    /// and an optional type name; the interface exposes it read-only.
    /// </summary>
    internal sealed class SchemaElement : ISchemaElement
    {
        private QualifiedName name;
        private string fixedValue;
        private string form;
        private string defaultValue;
        /// <summary>
        /// Both bounds start at 0 until they are set.
        /// </summary>
        private int minOccurs;
        private int maxOccurs;
        private bool isGlobal;
        private bool isFixed;
        private bool isAbstract;
        private bool isNillable;
        private string documentation;
        private string comment;
        private QualifiedName typeName = QualifiedName.Empty;

        internal SchemaElement(QualifiedName name, bool isGlobal)
        {
            this.name = name;
            this.isGlobal = isGlobal;
        }

        string ISchemaElement.Name { get { return Name.Name; } }

        bool ISchemaElement.IsFixed { get { return IsFixed; } }

        bool ISchemaElement.IsNillable { get { return IsNillable; } }

        /// <summary>
        /// True once a non-empty type name is assigned; typeName starts as QualifiedName.Empty.
        /// </summary>
        bool ISchemaElement.HasType { get { return !TypeName.IsEmpty; } }

        bool ISchemaElement.IsGlobal { get { return isGlobal; } }

        string ISchemaElement.Documentation { get { return Documentation; } }

        string ISchemaElement.Comment { get { return Comment; } }

        string ISchemaElement.FixedValue { get { return FixedValue; } }

        string ISchemaElement.Form { get { return Form; } }

        string ISchemaElement.DefaultValue { get { return DefaultValue; } }

        int ISchemaElement.MinOccurs { get { return MinOccurs; } }

        int ISchemaElement.MaxOccurs { get { return MaxOccurs; } }

        internal QualifiedName Name { get { return name; } }

        /// <summary>
        /// Setting a fixed value marks the element fixed, and setting DefaultValue clears that
        /// mark, so whichever setter runs last decides IsFixed. Neither setter clears the other's
        /// stored string: setting FixedValue to a and then DefaultValue to b gives IsFixed false
        /// with FixedValue still a.
        /// </summary>
        internal string FixedValue
        {
            get
            {
                return fixedValue;
            }

            set
            {
                fixedValue = value;
                isFixed = true;
            }
        }

        internal string Form { get { return form; } set { form = value; } }

        internal bool IsFixed { get { return isFixed; } set { isFixed = value; } }

        internal bool IsNillable { get { return isNillable; } set { isNillable = value; } }

        internal QualifiedName TypeName { get { return typeName; } set { typeName = value; } }

        internal string DefaultValue
        {
            get
            {
                return defaultValue;
            }

            // Clears the fixed mark but leaves any earlier fixed string in place.
            set
            {
                defaultValue = value;
                isFixed = false;
            }
        }

        internal int MinOccurs { get { return minOccurs; } set { minOccurs = value; } }

        internal int MaxOccurs { get { return maxOccurs; } set { maxOccurs = value; } }

        internal string Documentation
        {
            get
            {
                if (documentation != null)
                    return documentation;
                return string.Empty;
            }

            set
            {
                documentation = value;
            }
        }

        internal bool IsAbstract { get { return isAbstract; } set { isAbstract = value; } }

        /// <summary>
        /// Like Documentation, this reads as empty rather than null.
        /// </summary>
        internal string Comment
        {
            get
            {
                if (comment != null)
                    return comment;
                return string.Empty;
            }

            set
            {
                comment = value;
            }
        }
    }

    /// <summary>
    /// A member of a SchemaType; it also acts as an ordered particle when its kind is Element or
    /// Any.
    /// </summary>
    internal sealed class SchemaMember : SchemaItem, ISchemaParticle, ISchemaMember
    {
        private string typeName;
        private int index;
        private int length;
        private int minOccurs;
        private int maxOccurs;
        private SchemaMember.MemberCardinality cardinality;
        private SchemaRestriction restriction;

        public SchemaMember(QualifiedName name, string documentation) : base(name, documentation)
        {
        }

        string ISchemaMember.Documentation { get { return ((SchemaItem)this).Documentation; } }

        string ISchemaMember.Name { get { return Name.Name; } }

        int ISchemaMember.Index { get { return Index; } }

        int ISchemaMember.Length { get { return Length; } }

        /// <summary>
        /// Only Single counts as not repeated, so Optional members report true here and for
        /// IsCollection, just as Multiple members do.
        /// </summary>
        bool ISchemaMember.IsRepeated { get { return Cardinality != SchemaMember.MemberCardinality.Single; } }

        bool ISchemaMember.IsNillable { get { return ((SchemaItem)this).IsNillable; } }

        bool ISchemaMember.IsCollection { get { return Cardinality != SchemaMember.MemberCardinality.Single; } }

        string ISchemaParticle.TypeName { get { return TypeName; } }

        /// <summary>
        /// Members carry no default value, so this always yields null.
        /// </summary>
        object ISchemaParticle.DefaultValue { get { return null; } }

        int ISchemaParticle.MinOccurs { get { return MinOccurs; } }

        int ISchemaParticle.MaxOccurs { get { return MaxOccurs; } }

        internal int Length { get { return length; } set { length = value; } }

        internal int Index { get { return index; } set { index = value; } }

        internal int MaxOccurs { get { return maxOccurs; } set { maxOccurs = value; } }

        internal int MinOccurs { get { return minOccurs; } set { minOccurs = value; } }

        /// <summary>
        /// Reads as empty instead of null, so particle consumers get a string even when no type was
        /// assigned.
        /// </summary>
        internal string TypeName
        {
            get
            {
                if (typeName == null)
                    return string.Empty;
                return typeName;
            }

            set
            {
                typeName = value;
            }
        }

        internal SchemaRestriction Restriction { get { return restriction; } set { restriction = value; } }

        /// <summary>
        /// Defaults to Single, the zero value of MemberCardinality.
        /// </summary>
        internal SchemaMember.MemberCardinality Cardinality { get { return cardinality; } set { cardinality = value; } }

        internal enum MemberCardinality : int
        {
            Single = 0,

            Optional = 1,

            Multiple = 2,
        }
    }
}
