using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal sealed class PartialMemberInitializer : PartialSyntaxNode, IEquatable<PartialMemberInitializer>
    {
        private readonly MemberSyntax member;
        
        private readonly ExpressionSyntax expression;
        
        private readonly SyntaxToken token;
        
        private readonly float weight;
        
        private readonly InitializerExpressionSyntax initializer;
        
        public PartialMemberInitializer(MemberSyntax member, ExpressionSyntax expression, SyntaxToken token, float weight, InitializerExpressionSyntax initializer)
            : this(member, expression, token, weight, initializer, default(PartialSyntaxNodeAnnotationArray)) { }
        
        public PartialMemberInitializer(MemberSyntax member, ExpressionSyntax expression, SyntaxToken token, float weight, InitializerExpressionSyntax initializer, PartialSyntaxNodeAnnotationArray annotations)
        : base(PartialObjectChangeKind.MemberInitializer, annotations)
        {
            this.member = member;
            this.expression = expression;
            this.token = token;
            this.weight = weight;
            this.initializer = initializer;
        }
        
        public MemberSyntax Member 
        { 
            get { return member; }
        }

        public ExpressionSyntax Expression 
        { 
            get { return expression; }
        }

        public SyntaxToken Token 
        { 
            get { return token; }
        }

        public float Weight 
        { 
            get { return weight; }
        }

        public InitializerExpressionSyntax Initializer 
        { 
            get { return initializer; }
        }

        public override bool Equals(PartialSyntaxNode other)
        {
            var that = other as PartialMemberInitializer;
            return that != null && Equals(that);
        }
        
        public bool Equals(PartialMemberInitializer other)
        {
            return !ReferenceEquals(other, null) && (ReferenceEquals(this, other) || (base.Equals(other) && member == other.member && object.Equals(expression, other.expression) && token == other.token && weight.Equals(other.weight) && initializer == other.initializer));
        }
        
        public override bool Equals(object obj)
        {
            var that = obj as PartialMemberInitializer;
            return that != null && Equals(that);
        }

        public override int GetHashCode()
        {
            return MyHash.Combine(Kind,
                member,
                expression,
                token,
                weight,
                initializer);
        }
    }

    internal sealed class PartialMemberList : PartialSyntaxNode, IEquatable<PartialMemberList>
    {
        private readonly StatementSyntax[] members;
        
        public PartialMemberList(StatementSyntax[] members)
            : this(members, default(PartialSyntaxNodeAnnotationArray)) { }
        
        public PartialMemberList(StatementSyntax[] members, PartialSyntaxNodeAnnotationArray annotations)
        : base(PartialObjectChangeKind.MemberList, annotations)
        {
            if (members == null)
                throw new ArgumentNullException(nameof(members));
            this.members = members;
        }
        
        public StatementSyntax[] Members 
        { 
            get { return members; }
        }

        public override bool Equals(PartialSyntaxNode other)
        {
            var that = other as PartialMemberList;
            return that != null && Equals(that);
        }
        
        public bool Equals(PartialMemberList other)
        {
            return !ReferenceEquals(other, null) && (ReferenceEquals(this, other) || (base.Equals(other) && MyEquality.SequenceEqual(MyEquality.AsReadOnly(members), (ReadOnlyArray<StatementSyntax>)other.members)));
        }
        
        public override bool Equals(object obj)
        {
            var that = obj as PartialMemberList;
            return that != null && Equals(that);
        }

        public override int GetHashCode()
        {
            return MyHash.Combine(Kind,
                members);
        }
    }

    internal sealed class PartialTypeList : PartialSyntaxNode, IEquatable<PartialTypeList>
    {
        private readonly int arity;
        
        private readonly int rank;
        
        private readonly TypeInfo[] types;
        
        public PartialTypeList(TypeInfo[] types)
            : this(types, default(PartialSyntaxNodeAnnotationArray)) { }
        
        public PartialTypeList(TypeInfo[] types, PartialSyntaxNodeAnnotationArray annotations)
        : base(PartialObjectChangeKind.TypeList, annotations)
        {
            Guard.NotNull(types, nameof(types));
            Guard.Requires(types.Length > 0, nameof(types), Messages.Get(639584));
            arity = types[0].Arity;
            rank = types[0].Rank;
            Guard.RequiresFalse(types.Any(IsMismatched), nameof(types), Messages.Get(639556));
            this.types = types;
        }
        
        public int Arity 
        { 
            get { return arity; }
        }

        public int Rank 
        { 
            get { return rank; }
        }

        public TypeInfo[] Types 
        { 
            get { return types; }
        }

        public override bool Equals(PartialSyntaxNode other)
        {
            var that = other as PartialTypeList;
            return that != null && Equals(that);
        }
        
        public bool Equals(PartialTypeList other)
        {
            return !ReferenceEquals(other, null) && (ReferenceEquals(this, other) || (base.Equals(other) && arity == other.arity && rank == other.rank && MyEquality.SequenceEqual(MyEquality.AsReadOnly(types), (ReadOnlyArray<TypeInfo>)other.types)));
        }
        
        public override bool Equals(object obj)
        {
            var that = obj as PartialTypeList;
            return that != null && Equals(that);
        }

        public override int GetHashCode()
        {
            return MyHash.Combine(Kind,
                arity,
                rank,
                types);
        }

        private bool IsMismatched(TypeInfo type)
        {
            return type.Arity != Arity || type.Rank != Rank;
        }
    }

    internal sealed class PartialSequenceList : PartialSyntaxNode, IEquatable<PartialSequenceList>
    {
        private readonly int codeLength;
        
        private readonly string name;
        
        private readonly string text;
        
        private readonly int index;
        
        private readonly CodeUnitSequence[] sequences;
        
        public PartialSequenceList(CodeUnitSequence[] sequences)
            : this(0, null, null, sequences, default(PartialSyntaxNodeAnnotationArray)) { }
        
        public PartialSequenceList(string name, string text, CodeUnitSequence[] sequences)
            : this(0, name, text, sequences, default(PartialSyntaxNodeAnnotationArray)) { }
        
        public PartialSequenceList(int index, string name, string text, CodeUnitSequence[] sequences)
            : this(index, name, text, sequences, default(PartialSyntaxNodeAnnotationArray)) { }
        
        public PartialSequenceList(CodeUnitSequence[] sequences, PartialSyntaxNodeAnnotationArray annotations)
            : this(0, null, null, sequences, annotations) { }
        
        public PartialSequenceList(string name, string text, CodeUnitSequence[] sequences, PartialSyntaxNodeAnnotationArray annotations)
            : this(0, name, text, sequences, annotations) { }
        
        public PartialSequenceList(int index, string name, string text, CodeUnitSequence[] sequences, PartialSyntaxNodeAnnotationArray annotations)
        : base(PartialObjectChangeKind.SequenceList, annotations)
        {
            Guard.NotNull(sequences, nameof(sequences));
            int commonLength = 0;
            if (sequences.Length != 0)
            {
                ushort[] firstUnits = sequences[0].Units;
                commonLength = firstUnits == null ? 0 : firstUnits.Length;
                Guard.RequiresFalse(sequences.Any(s => (s.Units == null ? 0 : s.Units.Length) != commonLength), nameof(sequences), Messages.Get(639515));
            }
            this.index = index;
            codeLength = commonLength;
            this.sequences = sequences;
            this.name = name;
            this.text = text;
        }
        
        public int CodeLength 
        { 
            get { return codeLength; }
        }

        public string Name 
        { 
            get { return name; }
        }

        public string Text 
        { 
            get { return text; }
        }

        public int Index 
        { 
            get { return index; }
        }

        public CodeUnitSequence[] Sequences 
        { 
            get { return sequences; }
        }

        public override bool Equals(PartialSyntaxNode other)
        {
            var that = other as PartialSequenceList;
            return that != null && Equals(that);
        }
        
        public bool Equals(PartialSequenceList other)
        {
            return !ReferenceEquals(other, null) && (ReferenceEquals(this, other) || (base.Equals(other) && codeLength == other.codeLength && string.Equals(name, other.name) && string.Equals(text, other.text) && index == other.index && MyEquality.SequenceEqual(MyEquality.AsReadOnly(sequences), (ReadOnlyArray<CodeUnitSequence>)other.sequences)));
        }
        
        public override bool Equals(object obj)
        {
            var that = obj as PartialSequenceList;
            return that != null && Equals(that);
        }

        public override int GetHashCode()
        {
            return MyHash.Combine(Kind,
                codeLength,
                name,
                text,
                index,
                sequences);
        }
    }

    internal sealed class PartialValue : PartialSyntaxNode, IEquatable<PartialValue>
    {
        private readonly ValueSyntax value;
        
        public PartialValue(ValueSyntax value)
            : this(value, default(PartialSyntaxNodeAnnotationArray)) { }
        
        public PartialValue(ValueSyntax value, PartialSyntaxNodeAnnotationArray annotations)
        : base(PartialObjectChangeKind.Value, annotations)
        {
            if (value == null)
                throw new ArgumentNullException(nameof(value));
            this.value = value;
        }
        
        public ValueSyntax Value 
        { 
            get { return value; }
        }

        public override bool Equals(PartialSyntaxNode other)
        {
            var that = other as PartialValue;
            return that != null && Equals(that);
        }
        
        public bool Equals(PartialValue other)
        {
            return !ReferenceEquals(other, null) && (ReferenceEquals(this, other) || (base.Equals(other) && value.Equals(other.value)));
        }
        
        public override bool Equals(object obj)
        {
            var that = obj as PartialValue;
            return that != null && Equals(that);
        }

        public override int GetHashCode()
        {
            return MyHash.Combine(Kind,
                value);
        }
    }
}
