/*
 * Defines a node for a tree of typed nodes. Each node carries an integer type code, an options
 * value, an optional text or character, and repeat bounds Min and Max. Constructors record the
 * type and then, depending on the overload, the character, text or bounds. Several constructors
 * and rewriting methods run numbered-step loops whose path is chosen by values from lvmxrj.dykfqh
 * and similar helpers. Reduce inspects the type and hands off to ReduceSet, ReduceRepeat,
 * ReduceGroup, cxsjmn or cxsjmo. These may return this node, a descendant or a new node, so
 * callers must keep the returned reference. MakeQuantifier either retypes the receiver through
 * MakeRepeat or wraps it in a new bounded parent.
 */
namespace IronPdf.Extensions {
    internal sealed partial class lvmxgr {
        /// <summary>
        /// Type codes 3 to 11 form three parallel runs of three: the loop kinds at 3 to 5, the lazy
        /// kinds at 6 to 8 and the plain kinds at 9 to 11. Adding 3 moves between matching kinds,
        /// for example OneLoop 3 to OneLazy 6 to One 9. Methods that shift NodeType by an offset
        /// depend on this layout, so renumbering any code here changes what they produce.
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
        internal const int Ref = 13;
        internal const int Bol = 14;
        internal const int Eol = 15;
        internal const int Boundary = 16;
        internal const int NonBoundary = 17;
        /// <summary>
        /// These two codes sit outside the contiguous 3 to 34 range. Any range check on type codes,
        /// such as the bounds tests in ReduceRepeat, therefore does not cover them.
        /// </summary>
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
        internal const int TestRef = 33;
        internal const int TestGroup = 34;

        /// <summary>
        /// NodeType is mutable, because MakeRepeat and ReduceSet retype a node in place by adding
        /// to or subtracting from this value rather than building a new node.
        /// </summary>
        internal int NodeType;
        /// <summary>
        /// ReduceSet sets Text to null once its content has been folded into Character or the type
        /// has been changed. Code reading Text afterwards must expect null.
        /// </summary>
        internal string Text;
        internal char Character;
        /// <summary>
        /// Min and Max are the repeat bounds. ReduceRepeat overwrites them on descendant nodes with
        /// accumulated products, so after a reduction they may differ from what the constructor
        /// stored.
        /// </summary>
        internal int Min;
        internal int Max;
        /// <summary>
        /// Options is readonly, so only constructors can assign it. In the numbered-step
        /// constructors the assignment happens inside the loop, on the step the state values
        /// select.
        /// </summary>
        internal readonly int Options;
        internal lvmxgr Next;

        /// <summary>
        /// This is the plain constructor: it stores type and options directly, with no step loop.
        /// StripEmpty, ReduceRepeat, ReduceSet's callers and MakeQuantifier use it to create
        /// replacement nodes that keep the current Options.
        /// </summary>
        internal lvmxgr(int type, int options) {
            NodeType = type;
            Options = options;
        }

        /// <summary>
        /// This constructor stores the type first. It then runs a step loop in which stateA, stateB
        /// and stateC are seeded from helper calls and combined by XOR. Which branch the switch
        /// takes next depends on those results.
        /// </summary>
        internal lvmxgr(int type, int options, char ch) {
            NodeType = type;

            int stateA = 0, stateB = 0, stateC = 0;
            int step = 0;
            // The loop has no exit condition. It ends only through the return reached when stateB
            // and stateA select it, so the state values decide whether Character and Options get
            // assigned before the constructor finishes.
            while (true) {
                switch (step) {
                case 0:
                    stateA = lvmvyq.xlwtub(143);
                    stateB = 0;
                    step = 1;
                    break;
                case 1:
                    stateB ^= lvmxrj.dykfqh(915);
                    step = 2;
                    break;
                case 2:
                    stateC = lvmrtt.amnbyg(124);
                    step = 3;
                    break;
                case 3:
                    stateC ^= lvmxrj.dykfqh(621);
                    switch (stateC + 184) {
                    case 0: step = 5; break;
                    case 1: step = 6; break;
                    case 2: step = 7; break;
                    case 3: step = 1; break;
                    default: step = 2; break;
                    }
                    break;
                case 4:
                    stateA ^= lvmxrj.dykfqh(249);
                    step = 7;
                    break;
                case 5:
                    switch (stateB) {
                    default:
                        stateC = -25;
                        step = 3;
                        break;
                    case 181:
                        stateB = Ref;
                        step = 1;
                        break;
                    case 182:
                        switch (stateA) {
                        case -177: step = 8; break;
                        case -176: step = 9; break;
                        case -175: step = 10; break;
                        case -174: return;
                        default:
                            stateB = Eol;
                            step = 1;
                            break;
                        }
                        break;
                    case 183:
                        step = 0;
                        break;
                    case 184:
                        step = 4;
                        break;
                    }
                    break;
                case 6:
                    stateC = -28;
                    step = 3;
                    break;
                case 7:
                    stateB = lvmxrj.dykfqh(81);
                    stateC = -26;
                    step = 3;
                    break;
                case 8:
                    // The character argument is stored only on this step. If the state values
                    // never route here, Character keeps its default value.
                    Character = ch;
                    stateA = lvmurj.awpm(113);
                    step = 4;
                    break;
                case 9:
                    stateA = -27;
                    step = 4;
                    break;
                case 10:
                    // Options is assigned here instead of before the loop, so its value depends on
                    // this step being reached before the return.
                    Options = options;
                    stateA = -6;
                    step = 4;
                    break;
                }
            }
        }

        /// <summary>
        /// This overload follows the same pattern as the character constructor but stores a text
        /// argument. NodeType is set up front, and Text and Options are set inside the step loop.
        /// </summary>
        internal lvmxgr(int type, int options, string text) {
            NodeType = type;

            int stateA = 0, stateB = 0, stateC = 0;
            int step = 0;
            while (true) {
                switch (step) {
                case 0:
                    stateA = lvmxrj.dykfqh(0);
                    stateB = Empty;
                    step = 1;
                    break;
                case 1:
                    stateB ^= lvmxrj.dykfqh(909);
                    step = 2;
                    break;
                case 2:
                    stateC = lvmrtq.eungpj(92);
                    step = 3;
                    break;
                case 3:
                    stateC ^= lvmxrj.dykfqh(913);
                    switch (stateC + 182) {
                    case 0: step = 5; break;
                    case 1: step = 6; break;
                    case 2: step = 7; break;
                    case 3: step = 1; break;
                    default: step = 2; break;
                    }
                    break;
                case 4:
                    stateA ^= lvmxrj.dykfqh(912);
                    step = 5;
                    break;
                case 5:
                    stateB = lvmxrj.dykfqh(87);
                    stateC = -5;
                    step = 3;
                    break;
                case 6:
                    switch (stateB) {
                    default:
                        stateC = -4;
                        step = 3;
                        break;
                    case 182:
                        step = 0;
                        break;
                    case 183:
                        switch (stateA) {
                        case 177: step = 8; break;
                        case 178: step = 9; break;
                        case 179: step = 10; break;
                        // This return is the loop's only exit. Text and Options are assigned on
                        // steps 8 and 9, which the stateA values route through before this point.
                        case 180: return;
                        default:
                            stateB = Alternate;
                            step = 1;
                            break;
                        }
                        break;
                    case 184:
                        stateB = Nothing;
                        step = 1;
                        break;
                    case 185:
                        step = 4;
                        break;
                    }
                    break;
                case 7:
                    stateC = -6;
                    step = 3;
                    break;
                case 8:
                    Text = text;
                    stateA = 6;
                    step = 4;
                    break;
                case 9:
                    Options = options;
                    stateA = 3;
                    step = 4;
                    break;
                case 10:
                    stateA = lvmxrj.dykfqh(1);
                    step = 4;
                    break;
                }
            }
        }

        /// <summary>
        /// This constructor takes a single bound. It sets NodeType immediately, while Min and
        /// Options are assigned on steps 8 and 10 of the loop. Max is not touched, so it keeps its
        /// default unless set later by MakeRepeat or ReduceRepeat.
        /// </summary>
        internal lvmxgr(int type, int options, int min) {
            NodeType = type;

            int stateA = 0, stateB = 0, stateC = 0;
            int step = 0;
            while (true) {
                switch (step) {
                case 0:
                    stateA = lvmxrj.dykfqh(7);
                    stateB = Capture;
                    step = 1;
                    break;
                case 1:
                    stateB ^= lvmxrj.dykfqh(621);
                    step = 2;
                    break;
                case 2:
                    stateC = lvmxrj.dykfqh(Greedy);
                    step = 3;
                    break;
                case 3:
                    stateC ^= lvmxrj.dykfqh(249);
                    switch (stateC - 174) {
                    case 0:
                        step = 5;
                        break;
                    case 1:
                        stateC = Loop;
                        step = 3;
                        break;
                    case 2:
                        step = 6;
                        break;
                    case 3:
                        step = 7;
                        break;
                    default:
                        step = 2;
                        break;
                    }
                    break;
                case 4:
                    stateA ^= lvmxrj.dykfqh(249);
                    step = 5;
                    break;
                case 5:
                    stateB = lvmxrj.dykfqh(7);
                    stateC = 4;
                    step = 3;
                    break;
                case 6:
                    switch (stateB) {
                    default:
                        stateC = LazyLoop;
                        step = 3;
                        break;
                    case 174:
                        step = 0;
                        break;
                    case 175:
                        switch (stateA) {
                        case 181: step = 8; break;
                        case 182: step = 9; break;
                        case 183: step = 10; break;
                        case 184: return;
                        default:
                            stateB = 3;
                            step = 1;
                            break;
                        }
                        break;
                    case 176:
                        stateB = lvmxrj.dykfqh(91);
                        step = 1;
                        break;
                    case 177:
                        step = 4;
                        break;
                    }
                    break;
                case 7:
                    step = 1;
                    break;
                case 8:
                    // Min is stored here. Step 10 is the only other place in this constructor
                    // where an argument is copied into a field.
                    Min = min;
                    stateA = Ref;
                    step = 4;
                    break;
                case 9:
                    stateA = 3;
                    step = 4;
                    break;
                case 10:
                    Options = options;
                    stateA = lvmxrj.dykfqh(0);
                    step = 4;
                    break;
                }
            }
        }

        /// <summary>
        /// This two-bound constructor is used by MakeQuantifier to build a new repeat parent. Min,
        /// Options and Max are each assigned on their own step (9, 10 and 11) as stateA walks
        /// through its values before the return.
        /// </summary>
        internal lvmxgr(int type, int options, int min, int max) {
            NodeType = type;

            int stateA = 0, stateB = 0, stateC = 0;
            int step = 0;
            while (true) {
                switch (step) {
                case 0:
                    stateA = lvmxrj.dykfqh(81);
                    stateB = Require;
                    step = 1;
                    break;
                case 1:
                    stateB ^= lvmxrj.dykfqh(911);
                    step = 2;
                    break;
                case 2:
                    stateC = lvmxrj.dykfqh(90);
                    step = 3;
                    break;
                case 3:
                    stateC ^= lvmxrj.dykfqh(485);
                    switch (stateC - 183) {
                    case 0: step = 5; break;
                    case 1: step = 6; break;
                    case 2: step = 7; break;
                    case 3: step = 1; break;
                    default: step = 2; break;
                    }
                    break;
                case 4:
                    stateA ^= lvmxrj.dykfqh(915);
                    step = 7;
                    break;
                case 5:
                    switch (stateB) {
                    default:
                        stateC = Beginning;
                        step = 3;
                        break;
                    case 172:
                        stateB = Group;
                        step = 1;
                        break;
                    case 173:
                        switch (stateA) {
                        case 180: step = 8; break;
                        case 181: step = 9; break;
                        case 182: step = 10; break;
                        case 183: step = 11; break;
                        case 184: return;
                        default:
                            stateB = Prevent;
                            step = 1;
                            break;
                        }
                        break;
                    case 174:
                        step = 0;
                        break;
                    case 175:
                        step = 4;
                        break;
                    }
                    break;
                case 6:
                    stateC = Start;
                    step = 3;
                    break;
                case 7:
                    stateB = lvmxrj.dykfqh(90);
                    stateC = NonBoundary;
                    step = 3;
                    break;
                case 8:
                    stateA = Multi;
                    step = 4;
                    break;
                case 9:
                    Min = min;
                    stateA = Eol;
                    step = 4;
                    break;
                case 10:
                    Options = options;
                    stateA = lvmxrj.dykfqh(80);
                    step = 4;
                    break;
                case 11:
                    // Max is stored on this step. stateA is then reset, so the next pass through
                    // the XOR step moves on toward the return.
                    Max = max;
                    stateA = 0;
                    step = 4;
                    break;
                }
            }
        }

        /// <summary>
        /// This tests whether Options shares any bit with the mask from lvmxrj.dykfqh(38). Casting
        /// both sides to uint makes the comparison unsigned, so a result with the top bit set still
        /// counts as greater.
        /// </summary>
        internal bool HasOptionFlag() => (uint)(Options & lvmxrj.dykfqh(38)) > (uint)lvmxrj.dykfqh(0);

        /// <summary>
        /// Retypes the node in place rather than creating a wrapper. Min and Max are written on
        /// steps reached inside the loop, and the method returns through the -175 case once stateA
        /// reaches it.
        /// </summary>
        internal void MakeRepeat(int type, int min, int max) {
            // The new type is the old type shifted by the difference between the requested kind
            // and the base code. Because the type codes are laid out in parallel runs, this shift
            // turns a plain kind into the matching loop or lazy kind without a lookup table.
            NodeType += type - lvmxrj.dykfqh(Group);

            int stateA = 0, stateB = 0, stateC = 0;
            int step = 12;
            while (true) {
                switch (step) {
                case 0:
                    stateA ^= lvmxrj.dykfqh(249);
                    step = 7;
                    break;
                case 1:
                    stateB ^= lvmxrj.dykfqh(910);
                    step = 4;
                    break;
                case 2:
                    stateC ^= lvmxrj.dykfqh(913);
                    switch (stateC + 176) {
                    case 0: step = 5; break;
                    case 1: step = 7; break;
                    case 2: step = 8; break;
                    case 3: step = 9; break;
                    default: step = 4; break;
                    }
                    break;
                case 4:
                    stateC = lvmurj.awpm(117);
                    step = 2;
                    break;
                case 5:
                    switch (stateB - 182) {
                    case 0: step = 10; break;
                    case 1: step = 11; break;
                    case 2: step = 12; break;
                    case 3: step = 13; break;
                    default: step = 6; break;
                    }
                    break;
                case 6:
                    stateC = -25;
                    step = 2;
                    break;
                case 7:
                    stateB = lvmxrj.dykfqh(87);
                    stateC = lvmrtt.amnbyg(124);
                    step = 2;
                    break;
                case 8:
                    stateC = -28;
                    step = 2;
                    break;
                case 9:
                    step = 1;
                    break;
                case 10:
                    switch (stateA) {
                    default:
                        stateB = Empty;
                        step = 1;
                        break;
                    case -178:
                        // The bounds are copied on separate stateA branches, so Max and Min are
                        // each set only if the loop visits -178 and -176 before -175 returns.
                        Max = max;
                        stateA = -28;
                        step = 0;
                        break;
                    case -177:
                        stateA = -6;
                        step = 0;
                        break;
                    case -176:
                        Min = min;
                        stateA = lvmrtq.eungpj(81);
                        step = 0;
                        break;
                    case -175:
                        return;
                    }
                    break;
                case 11:
                    stateB = lvmxrj.dykfqh(86);
                    step = 1;
                    break;
                case 12:
                    stateA = lvmrtt.amnbyg(124);
                    stateB = Nothing;
                    step = 1;
                    break;
                case 13:
                    step = 0;
                    break;
                }
            }
        }

        /// <summary>
        /// Dispatches on the node's type code to a kind-specific reduction. The result may be this
        /// node, a child or a new node, so callers must replace their reference with the returned
        /// value.
        /// </summary>
        internal lvmxgr Reduce() {
            // The type is captured once before the loop, so the in-place retyping done by
            // ReduceSet or MakeRepeat cannot affect which branch is chosen here.
            int type = GetNodeType();

            int stateA = 0, stateB = 0, stateC = 0;
            int step = 12;
            while (true) {
                switch (step) {
                case 0:
                    stateA ^= lvmxrj.dykfqh(910);
                    step = 8;
                    break;
                case 1:
                    stateB ^= lvmxrj.dykfqh(915);
                    step = 4;
                    break;
                case 2:
                    stateC ^= lvmxrj.dykfqh(909);
                    switch (stateC - 175) {
                    case 0: step = 5; break;
                    case 1: step = 7; break;
                    case 2: step = 8; break;
                    case 3: step = 9; break;
                    default: step = 4; break;
                    }
                    break;
                case 4:
                    stateC = lvmxrj.dykfqh(1);
                    step = 2;
                    break;
                case 5:
                    switch (stateB - 180) {
                    case 0: step = 10; break;
                    case 1: step = 11; break;
                    case 2: step = 12; break;
                    case 3: step = 13; break;
                    default: step = 6; break;
                    }
                    break;
                case 6:
                    stateC = Prevent;
                    step = 2;
                    break;
                case 7:
                    stateC = Require;
                    step = 2;
                    break;
                case 8:
                    stateB = lvmxrj.dykfqh(79);
                    stateC = Capture;
                    step = 2;
                    break;
                case 9:
                    step = 1;
                    break;
                case 10:
                    switch (stateA) {
                    default:
                        stateB = lvmxrj.dykfqh(81);
                        step = 1;
                        break;
                    case -172:
                        // Two separate type values, compared on different stateA branches, both
                        // lead to ReduceSet.
                        if (type == lvmxrj.dykfqh(Greedy))
                            return ReduceSet();
                        stateA = -7;
                        step = 0;
                        break;
                    case -171:
                        stateA = -6;
                        step = 0;
                        break;
                    case -170:
                        if (type == lvmxrj.dykfqh(78))
                            return ReduceSet();
                        stateA = -8;
                        step = 0;
                        break;
                    case -169:
                        // The offset of type from lvmxrj.dykfqh(86) selects the reduction: 0 goes
                        // to cxsjmn, 1 to cxsjmo, 2 and 3 both to ReduceRepeat, 4 returns the node
                        // unchanged, and 5 goes to ReduceGroup. Any other offset falls through and
                        // the loop continues with a new stateA.
                        switch (type - lvmxrj.dykfqh(86)) {
                        case 0:
                            return cxsjmn();
                        case 1:
                            return cxsjmo();
                        case 2:
                        case 3:
                            return ReduceRepeat();
                        case 4:
                            return this;
                        case 5:
                            return ReduceGroup();
                        }
                        stateA = -9;
                        step = 0;
                        break;
                    case -168:
                        return this;
                    }
                    break;
                case 11:
                    stateB = Ref;
                    step = 1;
                    break;
                case 12:
                    stateA = lvmrtq.eungpj(81);
                    stateB = Eol;
                    step = 1;
                    break;
                case 13:
                    step = 0;
                    break;
                }
            }
        }

        /// <summary>
        /// Collapses a node by its count from axtm. A count of zero yields a new node of emptyType
        /// with the same Options. A count equal to lvmxrj.dykfqh(1) yields the element returned by
        /// cxsjmj. Any other count keeps this node.
        /// </summary>
        internal lvmxgr StripEmpty(int emptyType) {
            int childCount = axtm();

            if (childCount == 0)
                return new lvmxgr(emptyType, Options);

            if (childCount == lvmxrj.dykfqh(1))
                return cxsjmj(lvmxrj.dykfqh(0));

            return this;
        }

        /// <summary>
        /// Walks down through nodes whose type equals lvmxrj.dykfqh(91), following cxsjmj at each
        /// level. It returns the first node of a different type, which is the receiver itself when
        /// its own type differs.
        /// </summary>
        internal lvmxgr ReduceGroup() {
            lvmxgr node = this;

            while (node.GetNodeType() == lvmxrj.dykfqh(91))
                node = node.cxsjmj(lvmxrj.dykfqh(0));

            return node;
        }

        /// <summary>
        /// Collapses a chain of nested repeat nodes into the innermost one that can absorb the
        /// others, multiplying their bounds along the way. The preliminary step loop sets up type
        /// from GetNodeType and min from Min before step 14 does the real work.
        /// </summary>
        internal lvmxgr ReduceRepeat() {
            int type = default, min = default;
            int max = 0;
            lvmxgr node = this;

            int stateA = 0, stateB = 0, stateC = 0;
            int step = 12;
            while (true) {
                switch (step) {
                case 0:
                    stateA ^= lvmxrj.dykfqh(912);
                    step = 8;
                    break;
                case 1:
                    stateB ^= lvmxrj.dykfqh(914);
                    step = 4;
                    break;
                case 2:
                    stateC ^= lvmxrj.dykfqh(915);
                    switch (stateC - 179) {
                    case 0: step = 5; break;
                    case 1: step = 7; break;
                    case 2: step = 8; break;
                    case 3: step = 9; break;
                    default: step = 4; break;
                    }
                    break;
                case 4:
                    stateC = lvmxrj.dykfqh(78);
                    step = 2;
                    break;
                case 5:
                    switch (stateB - 178) {
                    case 0: step = 10; break;
                    case 1: step = 11; break;
                    case 2: step = 12; break;
                    case 3: step = 13; break;
                    default: step = 6; break;
                    }
                    break;
                case 6:
                    stateC = Ref;
                    step = 2;
                    break;
                case 7:
                    stateC = lvmxrj.dykfqh(79);
                    step = 2;
                    break;
                case 8:
                    stateB = lvmxrj.dykfqh(Greedy);
                    stateC = Bol;
                    step = 2;
                    break;
                case 9:
                    step = 1;
                    break;
                case 10:
                    switch (stateA) {
                    default:
                        stateB = 3;
                        step = 1;
                        break;
                    case -181:
                        min = Min;
                        stateA = -4;
                        step = 0;
                        break;
                    case -180:
                        stateA = lvmrtq.eungpj(90);
                        step = 0;
                        break;
                    case -179:
                        type = GetNodeType();
                        stateA = -7;
                        step = 0;
                        break;
                    case -178:
                        step = 14;
                        break;
                    }
                    break;
                case 11:
                    stateB = 4;
                    step = 1;
                    break;
                case 12:
                    stateA = lvmrtq.eungpj(89);
                    stateB = lvmxrj.dykfqh(7);
                    step = 1;
                    break;
                case 13:
                    step = 0;
                    break;
                case 14:
                    // max starts from this node's Max. Together with min, it accumulates the
                    // product of bounds down the chain.
                    max = Max;

                    // Each pass descends one level through cxsjmj. The walk stops when axtm
                    // reports zero or when one of the break tests below rejects the child.
                    while (node.axtm() != 0) {
                        lvmxgr child = node.cxsjmj(lvmxrj.dykfqh(0));

                        // A child of a different type is still merged when its type lies between
                        // the codes from dykfqh(Beginning) and dykfqh(Greedy) and this repeat's
                        // type is dykfqh(88), or between dykfqh(Require) and dykfqh(2) when it is
                        // dykfqh(89). Any other mismatch stops the descent.
                        if (child.GetNodeType() != type) {
                            int childType = child.GetNodeType();
                            if ((childType < lvmxrj.dykfqh(Beginning) || childType > lvmxrj.dykfqh(Greedy) || type != lvmxrj.dykfqh(88)) &&
                                (childType < lvmxrj.dykfqh(Require) || childType > lvmxrj.dykfqh(2) || type != lvmxrj.dykfqh(89)))
                                break;
                        }

                        // Two more conditions stop merging. The first is an outer Min of zero
                        // combined with a child Min above lvmxrj.dykfqh(1). The second is a child
                        // whose Max is below its Min times lvmxrj.dykfqh(7). In either case,
                        // multiplying the bounds would change the set of counts the chain allows.
                        if (node.Min == 0 && child.Min > lvmxrj.dykfqh(1) || child.Max < child.Min * lvmxrj.dykfqh(7))
                            break;

                        // From here on, node is the child. Its Min and Max fields are overwritten
                        // with the accumulated products, so the descendants are modified in place.
                        node = child;

                        // The division test catches an overflowing product before the
                        // multiplication happens. With a limit of 100, node.Min 30 and min 4, for
                        // example, 100 / 30 is 3, which is below 4. So the sentinel from
                        // dykfqh(296) is stored instead of 120. Otherwise the product becomes both
                        // the new Min and the running min.
                        if (node.Min > lvmxrj.dykfqh(0))
                            node.Min = min = lvmxrj.dykfqh(1786) / node.Min < min ? lvmxrj.dykfqh(296) : node.Min * min;

                        // Max is handled the same way as Min, with the same limit and sentinel.
                        // The accumulated max is stored on the child and carried into the next
                        // level.
                        if (node.Max > lvmxrj.dykfqh(0))
                            node.Max = max = lvmxrj.dykfqh(1786) / node.Max < max ? lvmxrj.dykfqh(296) : node.Max * max;
                    }

                    // Only a min that reached the sentinel replaces the result with a new node of
                    // type dykfqh(85). A max that hit the sentinel leaves the innermost merged
                    // node as the result.
                    return min == lvmxrj.dykfqh(296)
                        ? new lvmxgr(lvmxrj.dykfqh(85), Options)
                        : node;
                }
            }
        }

        /// <summary>
        /// Simplifies a node whose content is held in Text, using the lvmxgf helpers to classify
        /// it. Depending on the result, it may retype the node, move a single character into
        /// Character, or leave the node unchanged.
        /// </summary>
        internal lvmxgr ReduceSet() {
            // When axso accepts the text, the node becomes type dykfqh(85) and Text is cleared, so
            // nothing else about the text survives.
            if (lvmxgf.axso(Text)) {
                NodeType = lvmxrj.dykfqh(85);
                Text = null;
                return this;
            }

            // When sewhml rejects the text but sewhmm accepts it, the character from axsk replaces
            // Text. NodeType drops by one, which moves to the adjacent code, for example Set 11 to
            // NotOne 10 or SetLoop 5 to NotOneLoop 4. If both checks reject the text, the node is
            // returned untouched.
            if (!lvmxgf.sewhml(Text)) {
                if (!lvmxgf.sewhmm(Text))
                    return this;

                Character = lvmxgf.axsk(Text);
                Text = null;
                NodeType -= 1;
                return this;
            }

            // On this path Character is taken from Text first. The step loop may then shift
            // NodeType by dykfqh(Loop) and clear Text before returning this node.
            Character = lvmxgf.axsk(Text);

            int stateA = 0, stateB = 0, stateC = 0;
            int step = 14;
            while (true) {
                switch (step) {
                case 8:
                    stateA ^= lvmxrj.dykfqh(911);
                    step = 12;
                    break;
                case 9:
                    stateB ^= lvmxrj.dykfqh(914);
                    step = 11;
                    break;
                case 10:
                    stateC ^= lvmxrj.dykfqh(621);
                    switch (stateC) {
                    case -176:
                        step = 12;
                        break;
                    case -175:
                        switch (stateB) {
                        case 175: step = 13; break;
                        case 176: step = 14; break;
                        case 177: step = 15; break;
                        case 178: step = 16; break;
                        default:
                            stateC = lvmrtq.eungpj(92);
                            step = 10;
                            break;
                        }
                        break;
                    case -174:
                        stateC = -1;
                        step = 10;
                        break;
                    case -173:
                        step = 9;
                        break;
                    default:
                        step = 11;
                        break;
                    }
                    break;
                case 11:
                    stateC = lvmrtt.amnbyg(111);
                    step = 10;
                    break;
                case 12:
                    stateB = lvmxrj.dykfqh(Require);
                    stateC = -2;
                    step = 10;
                    break;
                case 13:
                    stateB = Alternate;
                    step = 9;
                    break;
                case 14:
                    stateA = lvmrtq.eungpj(90);
                    stateB = lvmxrj.dykfqh(Greedy);
                    step = 9;
                    break;
                case 15:
                    switch (stateA) {
                    default:
                        stateB = 7;
                        step = 9;
                        break;
                    case -178:
                        // This branch retypes the node by adding a fixed offset to NodeType, the
                        // same parallel-layout arithmetic MakeRepeat relies on.
                        NodeType += lvmxrj.dykfqh(Loop);
                        stateA = -32;
                        step = 8;
                        break;
                    case -177:
                        Text = null;
                        stateA = -1;
                        step = 8;
                        break;
                    case -176:
                        stateA = lvmvyq.xlwtub(149);
                        step = 8;
                        break;
                    case -175:
                        return this;
                    }
                    break;
                case 16:
                    step = 8;
                    break;
                }
            }
        }

        /// <summary>
        /// Applies repeat bounds to this node. It returns a new node of type dykfqh(52) for min and
        /// max both zero, and the node unchanged when both equal lvmxrj.dykfqh(1). For the three
        /// type codes starting at dykfqh(Group) it retypes the node in place. For any other type it
        /// returns a new parent node.
        /// </summary>
        internal lvmxgr MakeQuantifier(bool lazy, int min, int max) {
            if (min == 0 && max == 0)
                return new lvmxgr(lvmxrj.dykfqh(52), Options);

            if (min == lvmxrj.dykfqh(1) && max == lvmxrj.dykfqh(1))
                return this;

            // Only offsets 0 to 2 from dykfqh(Group) are retyped in place, through MakeRepeat. The
            // lazy flag chooses between the dykfqh(Require) and dykfqh(Beginning) kinds, and the
            // receiver itself is returned.
            switch (NodeType - lvmxrj.dykfqh(Group)) {
            case 0:
            case 1:
            case 2:
                MakeRepeat(lazy ? lvmxrj.dykfqh(Require) : lvmxrj.dykfqh(Beginning), min, max);
                return this;
            default:
                // Every other type is wrapped. The new node receives the lazy-selected type, the
                // current Options and both bounds, then takes this node through cxsjmi. The
                // wrapper is returned, so callers must use it in place of the receiver.
                lvmxgr result = new lvmxgr(lazy ? lvmxrj.dykfqh(89) : lvmxrj.dykfqh(88), Options, min, max);
                result.cxsjmi(this);
                return result;
            }
        }

        /// <summary>
        /// Reduce and ReduceRepeat read the type code through this accessor and compare it against
        /// codes produced by lvmxrj.dykfqh.
        /// </summary>
        internal int GetNodeType() => NodeType;
    }
}
