/*
 * Holds one node of a parsed pattern tree, with an integer type code drawn from the constants
 * below, plus text, a character, a Min/Max range, options fixed at construction and a Next link.
 * ReduceGroup, UnwrapNested and MakeQuantifier each return a replacement node, which may be this
 * same node, a new node, or a node taken from idksqf.
 */
namespace IronPdf.Extensions {
    internal sealed partial class PatternNode {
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
        /// Holds one of the type codes above and, unlike Options, can be changed after
        /// construction.
        /// </summary>
        internal int NodeType;
        internal string Text;
        internal char Character;
        internal int Min;
        internal int Max;
        internal readonly lmbxvg Options;
        internal PatternNode Next;

        /// <summary>
        /// Sets only the type and options, so Text, Character, Min, Max and Next keep their default
        /// values until set elsewhere.
        /// </summary>
        internal PatternNode(int nodeType, lmbxvg options) {
            NodeType = nodeType;
            Options = options;
        }

        /// <summary>
        /// True when Options shares any bit with the mask from ykscjw(62); the uint casts make the
        /// comparison unsigned.
        /// </summary>
        internal bool HasOption() => (uint)((int)Options & lmbyhb.ykscjw(62)) > (uint)lmbyhb.ykscjw(0);

        internal PatternNode ReduceGroup(int emptyType) {
            int count = axts();

            // A zero count yields a new node of the caller's emptyType that keeps this node's
            // options.
            if (count == 0) {
                return new PatternNode(emptyType, Options);
            }

            if (count == lmbyhb.ykscjw(1)) {
                return idksqf(lmbyhb.ykscjw(0));
            }

            return this;
        }

        internal PatternNode UnwrapNested() {
            PatternNode node = this;

            // Steps through idksqf(ykscjw(0)) while the type code equals ykscjw(91), returning the
            // first node with another code, which may be this node.
            while (node.GetNodeType() == lmbyhb.ykscjw(91)) {
                node = node.idksqf(lmbyhb.ykscjw(0));
            }

            return node;
        }

        internal PatternNode MakeQuantifier(bool lazy, int min, int max) {
            // A {0,0} range replaces the node with a new node of type ykscjw(73).
            if (min == 0 && max == 0) {
                return new PatternNode(lmbyhb.ykscjw(73), Options);
            }

            if (min == lmbyhb.ykscjw(1) && max == lmbyhb.ykscjw(1)) {
                return this;
            }

            // A difference of 0 to 2 selects the three type codes starting at ykscjw(Group);
            // idksqe then changes this node in place and no wrapper is created.
            switch (NodeType - lmbyhb.ykscjw(Group)) {
                case 0:
                case 1:
                case 2:
                    idksqe(lazy ? lmbyhb.ykscjw(Require) : lmbyhb.ykscjw(Beginning), min, max);
                    return this;
            }

            // Any other type is wrapped in a new node, of type ykscjw(89) when lazy and ykscjw(88)
            // otherwise, carrying min and max.
            PatternNode loop = new PatternNode(lazy ? lmbyhb.ykscjw(89) : lmbyhb.ykscjw(88), Options, min, max);
            loop.idksqe(this);
            return loop;
        }

        internal int GetNodeType() => NodeType;
    }
}
