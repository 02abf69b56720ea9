/*
 * Holds a tree of plain mutable option values: an OptionSet bundles three option groups together
 * with a string, an fvduxg value and a bool, and the groups hold bool switches plus, in the first
 * group only, three string lists. Every property reads or writes its backing field directly, with
 * no checks, defaults or change notification, so the code that builds an OptionSet must assign
 * each group and list itself before anything reads them. Every backing field is hidden from the
 * debugger, so a watch window shows each value once, under its property. No call order is
 * required, and all state lives in the instances.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Seven bools and three List&lt;string&gt; references; on a new instance the bools are false
    /// and the lists are null until a caller assigns them.
    /// </summary>
    internal sealed class FirstOptionGroup
    {
        /// <summary>
        /// DebuggerBrowsableState.Never keeps this field out of debugger views, so only FirstFlag
        /// appears there. Every field in this file uses the same attribute for the same reason.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool firstFlag;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool secondFlag;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool thirdFlag;

        /// <summary>
        /// Null until FirstList is set; nothing here creates an empty list.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<string> firstList;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool fourthFlag;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool fifthFlag;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool sixthFlag;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<string> secondList;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool seventhFlag;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<string> thirdList;
        public bool FirstFlag
        {
            get
            {
                return this.firstFlag;
            }
            set
            {
                this.firstFlag = value;
            }
        }

        public bool SecondFlag
        {
            get
            {
                return this.secondFlag;
            }
            set
            {
                this.secondFlag = value;
            }
        }

        public bool ThirdFlag
        {
            get
            {
                return this.thirdFlag;
            }
            set
            {
                this.thirdFlag = value;
            }
        }

        /// <summary>
        /// The getter returns the stored list object itself, so a caller's Add or Remove changes
        /// this group's contents directly. The setter keeps the given reference rather than copying
        /// items, so two groups given the same list share every change.
        /// </summary>
        public List<string> FirstList
        {
            get
            {
                return this.firstList;
            }
            set
            {
                this.firstList = value;
            }
        }

        public bool FourthFlag
        {
            get
            {
                return this.fourthFlag;
            }
            set
            {
                this.fourthFlag = value;
            }
        }

        public bool FifthFlag
        {
            get
            {
                return this.fifthFlag;
            }
            set
            {
                this.fifthFlag = value;
            }
        }

        public bool SixthFlag
        {
            get
            {
                return this.sixthFlag;
            }
            set
            {
                this.sixthFlag = value;
            }
        }

        /// <summary>
        /// Behaves like FirstList: null until assigned, stored by reference, and open to changes by
        /// any holder of the same list.
        /// </summary>
        public List<string> SecondList
        {
            get
            {
                return this.secondList;
            }
            set
            {
                this.secondList = value;
            }
        }

        public bool SeventhFlag
        {
            get
            {
                return this.seventhFlag;
            }
            set
            {
                this.seventhFlag = value;
            }
        }

        /// <summary>
        /// Like the other two lists, this one can read as null, so callers that enumerate it must
        /// check first or assign a list beforehand.
        /// </summary>
        public List<string> ThirdList
        {
            get
            {
                return this.thirdList;
            }
            set
            {
                this.thirdList = value;
            }
        }
    }
    /// <summary>
    /// Seven bools and no collections, so a new instance is fully usable with every switch false,
    /// unlike FirstOptionGroup with its null lists.
    /// </summary>
    internal sealed class SecondOptionGroup
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool firstFlag;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool secondFlag;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool thirdFlag;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool fourthFlag;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool fifthFlag;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool sixthFlag;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool seventhFlag;
        public bool FirstFlag
        {
            get
            {
                return this.firstFlag;
            }
            set
            {
                this.firstFlag = value;
            }
        }

        public bool SecondFlag
        {
            get
            {
                return this.secondFlag;
            }
            set
            {
                this.secondFlag = value;
            }
        }

        public bool ThirdFlag
        {
            get
            {
                return this.thirdFlag;
            }
            set
            {
                this.thirdFlag = value;
            }
        }

        public bool FourthFlag
        {
            get
            {
                return this.fourthFlag;
            }
            set
            {
                this.fourthFlag = value;
            }
        }

        public bool FifthFlag
        {
            get
            {
                return this.fifthFlag;
            }
            set
            {
                this.fifthFlag = value;
            }
        }

        public bool SixthFlag
        {
            get
            {
                return this.sixthFlag;
            }
            set
            {
                this.sixthFlag = value;
            }
        }

        public bool SeventhFlag
        {
            get
            {
                return this.seventhFlag;
            }
            set
            {
                this.seventhFlag = value;
            }
        }
    }
    /// <summary>
    /// Two bools and nothing else; a new instance reads false for both.
    /// </summary>
    internal sealed class ThirdOptionGroup
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool firstFlag;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool secondFlag;
        public bool FirstFlag
        {
            get
            {
                return this.firstFlag;
            }
            set
            {
                this.firstFlag = value;
            }
        }

        public bool SecondFlag
        {
            get
            {
                return this.secondFlag;
            }
            set
            {
                this.secondFlag = value;
            }
        }
    }
    /// <summary>
    /// A new OptionSet has null groups, null Text and a false Flag. A chained read such as
    /// options.FirstGroup.FirstFlag throws NullReferenceException unless FirstGroup was assigned
    /// first.
    /// </summary>
    internal sealed class OptionSet
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private FirstOptionGroup firstGroup;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private SecondOptionGroup secondGroup;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ThirdOptionGroup thirdGroup;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string text;

        /// <summary>
        /// Stored exactly as assigned through Settings; this class neither creates nor inspects it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private fvduxg settings;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool flag;
        /// <summary>
        /// The group is held by reference, so flags set through an earlier-fetched group object
        /// show up here, and the setter replaces the whole group rather than merging flags.
        /// </summary>
        public FirstOptionGroup FirstGroup
        {
            get
            {
                return this.firstGroup;
            }
            set
            {
                this.firstGroup = value;
            }
        }

        public SecondOptionGroup SecondGroup
        {
            get
            {
                return this.secondGroup;
            }
            set
            {
                this.secondGroup = value;
            }
        }

        public ThirdOptionGroup ThirdGroup
        {
            get
            {
                return this.thirdGroup;
            }
            set
            {
                this.thirdGroup = value;
            }
        }

        /// <summary>
        /// Any string, including null or empty, is accepted and returned unchanged; there is no
        /// trimming or validation.
        /// </summary>
        public string Text
        {
            get
            {
                return this.text;
            }
            set
            {
                this.text = value;
            }
        }

        public fvduxg Settings
        {
            get
            {
                return this.settings;
            }
            set
            {
                this.settings = value;
            }
        }

        /// <summary>
        /// This bool is independent of every group flag; setting it changes nothing in FirstGroup,
        /// SecondGroup or ThirdGroup.
        /// </summary>
        public bool Flag
        {
            get
            {
                return this.flag;
            }
            set
            {
                this.flag = value;
            }
        }
    }
}
