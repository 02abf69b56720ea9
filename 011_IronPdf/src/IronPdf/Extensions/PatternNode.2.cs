/*
 * Builds and simplifies nodes of a parsed pattern tree, where each node carries a kind, read-only
 * option flags and one payload: a character, a text or repeat bounds. Reduce reads the kind and
 * hands the node to a reducer. A reducer may return the node itself, change it in place, or return
 * a child or a new node, so callers must keep the returned node. MakeRepeat and SetRepeat make a
 * node a bounded repetition, either by shifting its kind or by wrapping it in a new parent. Kind
 * constants are passed through ofoxdg.ryfcoj before any comparison.
 */
namespace IronPdf.Extensions
{
    sealed partial class PatternNode
    {
        /// <summary>
        /// Each constructor sets Kind and Options; fields it doesn't take keep their defaults: null
        /// Text, '\0' Character, zero Min and Max, and null Next.
        /// </summary>
        internal PatternNode(int kind, int options)
        {
            Kind = kind;
            Options = options;
        }

        internal PatternNode(int kind, int options, char character)
        {
            Kind = kind;
            Character = character;
            Options = options;
        }

        internal PatternNode(int kind, int options, string text)
        {
            Kind = kind;
            Options = options;
            Text = text;
        }

        internal PatternNode(int kind, int options, int min)
        {
            Kind = kind;
            Options = options;
            Min = min;
        }

        internal PatternNode(int kind, int options, int min, int max)
        {
            Kind = kind;
            Max = max;
            Options = options;
            Min = min;
        }

        internal bool HasOptionFlag()
        {
            // True when Options shares any bit with the mask from ofoxdg.ryfcoj(61), with the
            // value from ofoxdg.ryfcoj(0) counting as no shared bits.
            return (Options & ofoxdg.ryfcoj(61)) != ofoxdg.ryfcoj(0);
        }

        internal void SetRepeat(int kindOffset, int min, int max)
        {
            // Moves Kind from the band based at ofoxdg.ryfcoj(Group) to the band starting at
            // kindOffset and keeps its place in the band, so a node one above that base ends up at
            // kindOffset + 1.
            Kind += kindOffset - ofoxdg.ryfcoj(Group);
            Max = max;
            Min = min;
        }

        internal PatternNode Reduce()
        {
            int kind = GetKind();

            // Offsets 0 to 5 from ofoxdg.ryfcoj(85) pick a reducer; offsets 2 and 3 share
            // ReduceRepeat, and offset 4 is left as it is.
            switch (kind - ofoxdg.ryfcoj(85))
            {
                case 0x00:
                    return ixusqh();
                case 0x01:
                    return ixusqi();
                case 0x02:
                case 0x03:
                    return ReduceRepeat();
                case 0x04:
                    return this;
                case 0x05:
                    return ReduceGroup();
            }

            // Outside that range, only the two kinds routed to ReduceSet change; any other kind is
            // returned unchanged.
            if (kind == ofoxdg.ryfcoj(Greedy))
                return ReduceSet();

            if (kind == ofoxdg.ryfcoj(77))
                return ReduceSet();

            return this;
        }

        internal PatternNode Unwrap(int emptyKind)
        {
            int childCount = axuh();

            // With no children, a new node of emptyKind with the same Options replaces this one;
            // with exactly one, the child from ixusqd is returned in its place.
            if (childCount == 0)
                return new PatternNode(emptyKind, Options);

            if (childCount == ofoxdg.ryfcoj(1))
                return ixusqd(ofoxdg.ryfcoj(0));

            return this;
        }

        internal PatternNode ReduceGroup()
        {
            PatternNode result = this;

            // Steps down through nested nodes of this one kind and returns the first node of
            // another kind.
            while (result.GetKind() == ofoxdg.ryfcoj(90))
                result = result.ixusqd(ofoxdg.ryfcoj(0));

            return result;
        }

        internal PatternNode ReduceRepeat()
        {
            int kind = GetKind();
            int min = Min;
            int max = Max;
            PatternNode node = this;

            // Walks the first-child chain, folds each child's bounds into the running min and max
            // and writes them into that child, so outer levels are dropped and the deepest merged
            // child is returned.
            while (node.axuh() != 0)
            {
                PatternNode child = node.ixusqd(ofoxdg.ryfcoj(0));

                if (child.GetKind() != kind)
                {
                    int childKind = child.GetKind();
                    // A child of a different kind is merged only if its kind lies in the range
                    // allowed for this node's kind; otherwise the walk stops.
                    if ((childKind < ofoxdg.ryfcoj(Beginning) || childKind > ofoxdg.ryfcoj(Greedy) || kind != ofoxdg.ryfcoj(87))
                        && (childKind < ofoxdg.ryfcoj(Require) || childKind > ofoxdg.ryfcoj(2) || kind != ofoxdg.ryfcoj(88)))
                        break;
                }

                // Merging also stops when this level has Min 0 but the child needs more than
                // ofoxdg.ryfcoj(1) repeats, or when child.Max is below child.Min times
                // ofoxdg.ryfcoj(7).
                if ((node.Min == 0 && child.Min > ofoxdg.ryfcoj(1)) || child.Max < child.Min * ofoxdg.ryfcoj(7))
                    break;

                node = child;

                if (node.Min > ofoxdg.ryfcoj(0))
                {
                    // Dividing the limit by node.Min before multiplying catches a product that
                    // would overflow; in that case the bound saturates at ofoxdg.ryfcoj(296). For
                    // example, min 2 and node.Min 3 give 6 unless the limit divided by 3 is below
                    // 2.
                    min = ofoxdg.ryfcoj(1787) / node.Min < min ? ofoxdg.ryfcoj(296) : node.Min * min;
                    node.Min = min;
                }

                if (node.Max > ofoxdg.ryfcoj(0))
                {
                    max = ofoxdg.ryfcoj(1787) / node.Max < max ? ofoxdg.ryfcoj(296) : node.Max * max;
                    node.Max = max;
                }
            }

            // When min has saturated, the merged chain is discarded and a new node of the kind
            // ofoxdg.ryfcoj(84) with the same Options is returned.
            if (min != ofoxdg.ryfcoj(296))
            {
                return node;
            }

            return new PatternNode(ofoxdg.ryfcoj(84), Options);
        }

        internal PatternNode ReduceSet()
        {
            // Each branch tests Text with an ofowsc helper, takes Character from ofowsc.axtf where
            // it needs one, and clears Text. The node is changed in place, or left untouched when
            // no test passes.
            if (ofowsc.axtj(Text))
            {
                Kind = ofoxdg.ryfcoj(84);
                Text = null;
            }
            else if (ofowsc.gcoxqe(Text))
            {
                Character = ofowsc.axtf(Text);
                // Adding the mapped Loop value moves Kind into another band, while the next branch
                // moves it down by one.
                Kind += ofoxdg.ryfcoj(Loop);
                Text = null;
            }
            else if (ofowsc.gcoxqf(Text))
            {
                Character = ofowsc.axtf(Text);
                Text = null;
                Kind -= 1;
            }

            return this;
        }

        internal PatternNode MakeRepeat(bool lazy, int min, int max)
        {
            // Zero bounds replace the node with a new one of the kind ofoxdg.ryfcoj(72); bounds
            // both equal to ofoxdg.ryfcoj(1) leave the node unchanged.
            if (min == 0 && max == 0)
                return new PatternNode(ofoxdg.ryfcoj(72), Options);

            if (min == ofoxdg.ryfcoj(1) && max == ofoxdg.ryfcoj(1))
                return this;

            switch (Kind - ofoxdg.ryfcoj(Group))
            {
                case 0x00:
                case 0x01:
                case 0x02:
                    // The three kinds based at ofoxdg.ryfcoj(Group) become repetitions in place,
                    // with lazy choosing the Require-based band and greedy the Beginning-based
                    // one.
                    SetRepeat(lazy ? ofoxdg.ryfcoj(Require) : ofoxdg.ryfcoj(Beginning), min, max);
                    return this;
                default:
                    // Any other kind is wrapped: a new node holding the bounds takes this node
                    // through ixusqc and is returned.
                    var result = new PatternNode(lazy ? ofoxdg.ryfcoj(88) : ofoxdg.ryfcoj(87), Options, min, max);
                    result.ixusqc(this);
                    return result;
            }
        }

        internal int GetKind()
        {
            return Kind;
        }
        /// <summary>
        /// Raw kind numbers; the code here uses them only as arguments to ofoxdg.ryfcoj.
        /// </summary>
        internal const int OneLoop = 3;
        internal const int NotOneLoop = 4;
        internal const int SetLoop = 5;
        internal const int OneLazy = 6;
        internal const int NotOneLazy = 7;
        internal const int SetLazy = 8;
        internal const int One = 9;
        internal const int NotOne = 10;
        internal const int Set = 11;
        internal const int Multi = 12;
        internal const int Reference = 13;
        internal const int BeginningOfLine = 14;
        internal const int EndOfLine = 15;
        internal const int Boundary = 16;
        internal const int NonBoundary = 17;
        internal const int EcmaBoundary = 41;
        internal const int NonEcmaBoundary = 42;
        internal const int Beginning = 18;
        internal const int Start = 19;
        internal const int EndZ = 20;
        internal const int End = 21;
        internal const int Nothing = 22;
        internal const int Empty = 23;
        internal const int Alternate = 24;
        internal const int Concatenate = 25;
        internal const int Loop = 26;
        internal const int LazyLoop = 27;
        internal const int Capture = 28;
        internal const int Group = 29;
        internal const int Require = 30;
        internal const int Prevent = 31;
        internal const int Greedy = 32;
        internal const int TestReference = 33;
        internal const int TestGroup = 34;
        /// <summary>
        /// Kind and Text are rewritten in place by SetRepeat and ReduceSet, so a node's kind can
        /// change after it is built.
        /// </summary>
        internal int Kind;
        internal string Text;
        internal char Character;
        /// <summary>
        /// Repeat bounds, which ReduceRepeat multiplies through nested nodes and MakeRepeat sets.
        /// </summary>
        internal int Min;
        internal int Max;
        /// <summary>
        /// Readonly, so only the constructors set it; reducers that build new nodes copy it across.
        /// </summary>
        internal readonly int Options;
        internal PatternNode Next;
    }
}
