/*
 * Builds a fixed tree of vswlku keys once, when the type is first used. Each key's own piece is
 * the result of vswlnh.clrklj, which is given a string literal passed with an integer to
 * vswqqi.ymnhmw and a number from vswqqf.ymnhmm. Every child key puts its parent's text, read
 * through TextOf, in front of its own piece. Root is the parent of RootItem1 to RootItem4, Group
 * and SecondGroup, and Group and SecondGroup are the parents of their numbered items, so each
 * parent must be assigned before its children.
 */
namespace IronPdf.Extensions {
    /// <summary>
    /// Sealed and given only a private constructor, so the class is never instantiated or
    /// subclassed and is used only through its static fields.
    /// </summary>
    internal sealed class NestedKeys {
        /// <summary>
        /// Top of the tree: its text is the first part of every other key in this class.
        /// </summary>
        public static readonly vswlku Root;
        public static readonly vswlku RootItem1;
        public static readonly vswlku RootItem2;
        public static readonly vswlku RootItem3;
        public static readonly vswlku RootItem4;
        /// <summary>
        /// Child of Root and parent of GroupItem1 to GroupItem21, so its text is Root's text
        /// followed by its own piece.
        /// </summary>
        public static readonly vswlku Group;
        public static readonly vswlku GroupItem1;
        public static readonly vswlku GroupItem2;
        public static readonly vswlku GroupItem3;
        public static readonly vswlku GroupItem4;
        public static readonly vswlku GroupItem5;
        public static readonly vswlku GroupItem6;
        public static readonly vswlku GroupItem7;
        public static readonly vswlku GroupItem8;
        public static readonly vswlku GroupItem9;
        public static readonly vswlku GroupItem10;
        public static readonly vswlku GroupItem11;
        public static readonly vswlku GroupItem12;
        public static readonly vswlku GroupItem13;
        public static readonly vswlku GroupItem14;
        public static readonly vswlku GroupItem15;
        public static readonly vswlku GroupItem16;
        public static readonly vswlku GroupItem17;
        public static readonly vswlku GroupItem18;
        public static readonly vswlku GroupItem19;
        public static readonly vswlku GroupItem20;
        public static readonly vswlku GroupItem21;
        /// <summary>
        /// Child of Root and parent of SecondGroupItem1 to SecondGroupItem4.
        /// </summary>
        public static readonly vswlku SecondGroup;
        public static readonly vswlku SecondGroupItem1;
        public static readonly vswlku SecondGroupItem2;
        public static readonly vswlku SecondGroupItem3;
        public static readonly vswlku SecondGroupItem4;
        private NestedKeys() {
        }
        /// <summary>
        /// Returns the text a parent key gives as a prefix, which is either value.ToString() or
        /// null.
        /// </summary>
        private static string TextOf(vswlku value) {
            int isNull;
            if (value != null) {
                isNull = 0;
            } else {
                isNull = 1;
            }
            // A null value selects vswqqf.ymnhmm(0) and a non-null one selects vswqqf.ymnhmm(1),
            // and null is returned when the selected number is zero. A null value whose selected
            // number is not zero goes on to value.ToString() and throws NullReferenceException.
            if (((isNull != 0 ? vswqqf.ymnhmm(0) : vswqqf.ymnhmm(1)) == 0 ? 0 : 1) == 0) {
                return null;
            }
            return value.ToString();
        }
        /// <summary>
        /// Runs once, before the first access to any static field, and assigns the fields from top
        /// to bottom. Each child reads its parent at that moment, so moving a child above its
        /// parent would hand TextOf a parent that is still null.
        /// </summary>
        static NestedKeys() {
            Root = new vswlku(vswlnh.clrklj(vswqqi.ymnhmw("AQgBAw==", 62426), vswqqf.ymnhmm(1886)));
            // C# treats a null string operand of + as empty, so if TextOf returns null the key
            // holds only its own piece.
            RootItem1 = new vswlku(TextOf(Root) + vswlnh.clrklj(vswqqi.ymnhmw("CQ==", 58497), vswqqf.ymnhmm(2471)));
            RootItem2 = new vswlku(TextOf(Root) + vswlnh.clrklj(vswqqi.ymnhmw("AgEECA==", 59324), vswqqf.ymnhmm(179)));
            RootItem3 = new vswlku(TextOf(Root) + vswlnh.clrklj(vswqqi.ymnhmw("Bw==", 59634), vswqqf.ymnhmm(2340)));
            RootItem4 = new vswlku(TextOf(Root) + vswlnh.clrklj(vswqqi.ymnhmw("CAMICg==", 60922), vswqqf.ymnhmm(1804)));
            Group = new vswlku(TextOf(Root) + vswlnh.clrklj(vswqqi.ymnhmw("CwwNBAo=", 61126), vswqqf.ymnhmm(2370)));
            // Uses the same integers as Group but a literal that differs from Group's in one
            // character.
            GroupItem1 = new vswlku(TextOf(Group) + vswlnh.clrklj(vswqqi.ymnhmw("CwwNBwo=", 61126), vswqqf.ymnhmm(2370)));
            GroupItem2 = new vswlku(TextOf(Group) + vswlnh.clrklj(vswqqi.ymnhmw("AgEGCw==", 58756), vswqqf.ymnhmm(969)));
            GroupItem3 = new vswlku(TextOf(Group) + vswlnh.clrklj(vswqqi.ymnhmw("AgEICA==", 57928), vswqqf.ymnhmm(2472)));
            GroupItem4 = new vswlku(TextOf(Group) + vswlnh.clrklj(vswqqi.ymnhmw("CwwNAQ==", 60932), vswqqf.ymnhmm(2473)));
            GroupItem5 = new vswlku(TextOf(Group) + vswlnh.clrklj(vswqqi.ymnhmw("AgEECQ==", 59523), vswqqf.ymnhmm(2474)));
            GroupItem6 = new vswlku(TextOf(Group) + vswlnh.clrklj(vswqqi.ymnhmw("AQ==", 59888), vswqqf.ymnhmm(2475)));
            GroupItem7 = new vswlku(TextOf(Group) + vswlnh.clrklj(vswqqi.ymnhmw("CQ==", 57436), vswqqf.ymnhmm(2476)));
            GroupItem8 = new vswlku(TextOf(Group) + vswlnh.clrklj(vswqqi.ymnhmw("BwwHCw==", 59985), vswqqf.ymnhmm(2477)));
            GroupItem9 = new vswlku(TextOf(Group) + vswlnh.clrklj(vswqqi.ymnhmw("AwoJDA==", 59167), vswqqf.ymnhmm(2478)));
            GroupItem10 = new vswlku(TextOf(Group) + vswlnh.clrklj(vswqqi.ymnhmw("BQ==", 61504), vswqqf.ymnhmm(2252)));
            GroupItem11 = new vswlku(TextOf(Group) + vswlnh.clrklj(vswqqi.ymnhmw("CQ==", 61597), vswqqf.ymnhmm(2479)));
            GroupItem12 = new vswlku(TextOf(Group) + vswlnh.clrklj(vswqqi.ymnhmw("BgsK", 60688), vswqqf.ymnhmm(1158)));
            GroupItem13 = new vswlku(TextOf(Group) + vswlnh.clrklj(vswqqi.ymnhmw("BAw=", 59724), vswqqf.ymnhmm(2480)));
            GroupItem14 = new vswlku(TextOf(Group) + vswlnh.clrklj(vswqqi.ymnhmw("BwAHAA==", 57357), vswqqf.ymnhmm(2481)));
            GroupItem15 = new vswlku(TextOf(Group) + vswlnh.clrklj(vswqqi.ymnhmw("BQ==", 60254), vswqqf.ymnhmm(2482)));
            GroupItem16 = new vswlku(TextOf(Group) + vswlnh.clrklj(vswqqi.ymnhmw("BwwJ", 58847), vswqqf.ymnhmm(2483)));
            GroupItem17 = new vswlku(TextOf(Group) + vswlnh.clrklj(vswqqi.ymnhmw("CAwJAA==", 61954), vswqqf.ymnhmm(2484)));
            GroupItem18 = new vswlku(TextOf(Group) + vswlnh.clrklj(vswqqi.ymnhmw("CAwBCw==", 59362), vswqqf.ymnhmm(2485)));
            GroupItem19 = new vswlku(TextOf(Group) + vswlnh.clrklj(vswqqi.ymnhmw("AQgH", 61088), vswqqf.ymnhmm(2486)));
            GroupItem20 = new vswlku(TextOf(Group) + vswlnh.clrklj(vswqqi.ymnhmw("DAo=", 59609), vswqqf.ymnhmm(2487)));
            GroupItem21 = new vswlku(TextOf(Group) + vswlnh.clrklj(vswqqi.ymnhmw("DQ==", 59864), vswqqf.ymnhmm(2207)));
            // Passes the same three arguments as the suffix of GroupItem3, but puts them under
            // Root's prefix instead of Group's.
            SecondGroup = new vswlku(TextOf(Root) + vswlnh.clrklj(vswqqi.ymnhmw("AgEICA==", 57928), vswqqf.ymnhmm(2472)));
            // SecondGroupItem1 to SecondGroupItem4 reuse the suffix arguments of Group,
            // GroupItem2, GroupItem3 and GroupItem4, in that order, so they differ from those keys
            // only in having SecondGroup's text as their prefix.
            SecondGroupItem1 = new vswlku(TextOf(SecondGroup) + vswlnh.clrklj(vswqqi.ymnhmw("CwwNBAo=", 61126), vswqqf.ymnhmm(2370)));
            SecondGroupItem2 = new vswlku(TextOf(SecondGroup) + vswlnh.clrklj(vswqqi.ymnhmw("AgEGCw==", 58756), vswqqf.ymnhmm(969)));
            SecondGroupItem3 = new vswlku(TextOf(SecondGroup) + vswlnh.clrklj(vswqqi.ymnhmw("AgEICA==", 57928), vswqqf.ymnhmm(2472)));
            SecondGroupItem4 = new vswlku(TextOf(SecondGroup) + vswlnh.clrklj(vswqqi.ymnhmw("CwwNAQ==", 60932), vswqqf.ymnhmm(2473)));
        }
    }
}
