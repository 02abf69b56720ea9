/*
 * Tracks three indices and two levels taken from parsed elements. When an element's name matches
 * one of five tomokk.bfpxhq keys, its jusohz() value goes to the matching setter, which ignores
 * anything outside 0 to 28. The indices start at -1 and the levels at 28, and both Reset and
 * SetContext return them to those values. A character whose low 16 bits equal 64, and each flush,
 * trigger uturfq. MapCode is a static lookup from a small set of codes to negative results.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections;

    internal sealed partial class ParserHandler : ParserHandlerBase
    {
        /// <summary>
        /// GetEntry reads this keyed store; SetContext replaces it with an empty table, while Reset
        /// leaves it alone.
        /// </summary>
        private System.Collections.Hashtable entries;
        private int entryCount = 0;
        private tommkt contextData;
        /// <summary>
        /// A value of -1 means unset, since the setters accept only 0 to 28 and only Reset can
        /// bring an index back to -1.
        /// </summary>
        private int firstIndex = -1;
        /// <summary>
        /// Both levels default to 28, and the two level setters keep at most one of them below 28.
        /// </summary>
        private int upperLevel = 28;
        private int lowerLevel = 28;
        private int thirdIndex = -1;
        private int secondIndex = -1;
        private int extraIndex = -1;

        /// <summary>
        /// Context and contextData stay null and the other fields keep their initializer values
        /// until SetContext supplies a context.
        /// </summary>
        public ParserHandler()
            : base(null)
        {
            entries = new Hashtable();
            entryCount = 0;
        }

        public ParserHandler(tommku handlerContext)
            : base(handlerContext)
        {
            entries = new Hashtable();

            // Reset runs before contextData is read; a null handlerContext throws
            // NullReferenceException at the dvmoqu call, after the base constructor has already
            // stored it.
            Reset();
            contextData = handlerContext.dvmoqu();
            entryCount = 0;
        }

        /// <summary>
        /// Out-of-range values are dropped silently and the previous index stays, so passing 29 or
        /// -1 leaves firstIndex unchanged.
        /// </summary>
        private void SetFirstIndex(int value)
        {
            if (value >= 0 && value <= 28)
            {
                firstIndex = value;
            }
        }

        private void SetThirdIndex(int value)
        {
            if (value >= 0 && value <= 28)
            {
                thirdIndex = value;
            }
        }

        private void SetSecondIndex(int value)
        {
            if (value >= 0 && value <= 28)
            {
                secondIndex = value;
            }
        }

        /// <summary>
        /// Setting an upper level below 28 forces lowerLevel back to 28, while setting exactly 28
        /// leaves it alone; for example, SetLowerLevel(3) followed by SetUpperLevel(5) ends with
        /// upper 5 and lower 28.
        /// </summary>
        private void SetUpperLevel(int value)
        {
            if (value < 0 || value > 28)
            {
                return;
            }

            upperLevel = value;

            if (value < 28)
            {
                lowerLevel = 28;
            }
        }

        /// <summary>
        /// This mirrors SetUpperLevel: SetUpperLevel(5) followed by SetLowerLevel(3) ends with
        /// lower 3 and upper 28.
        /// </summary>
        private void SetLowerLevel(int value)
        {
            if (value < 0 || value > 28)
            {
                return;
            }

            lowerLevel = value;

            if (value < 28)
            {
                upperLevel = 28;
            }
        }

        public override bool OnStart()
        {
            return true;
        }

        public tommgt GetEntry(string key)
        {
            // This is a plain Hashtable lookup, and a null key makes the indexer throw
            // ArgumentNullException.
            return (tommgt)entries[key];
        }

        public override bool OnCharacter(int character)
        {
            // Casting to ushort keeps only the low 16 bits, so a value such as 65600 (65536 + 64)
            // also matches.
            if ((ushort)character == 64)
            {
                uturfq();
            }

            return true;
        }

        public override bool OnFlush()
        {
            uturfq();
            return true;
        }

        public override bool OnElement(tommlo element)
        {
            // The five checks are separate ifs rather than else-ifs, so every matching key is
            // applied and jusohz() is called once for each match.
            if (element.svropw.Equals(tomokk.bfpxhq("", 60692)))
            {
                this.SetFirstIndex(element.jusohz());
            }

            if (element.svropw.Equals(tomokk.bfpxhq("", 58254)))
            {
                this.SetSecondIndex(element.jusohz());
            }

            if (element.svropw.Equals(tomokk.bfpxhq("", 59362)))
            {
                this.SetThirdIndex(element.jusohz());
            }

            if (element.svropw.Equals(tomokk.bfpxhq("", 60268)))
            {
                this.SetUpperLevel(element.jusohz());
            }

            if (element.svropw.Equals(tomokk.bfpxhq("", 61589)))
            {
                this.SetLowerLevel(element.jusohz());
            }

            return true;
        }

        public override bool OnGroupOpen()
        {
            return true;
        }

        public override bool OnGroupClose()
        {
            return true;
        }

        public override void SetContext(tommku newContext)
        {
            // This override does not call base, so it replaces the context and clears state even
            // when newContext equals the current one; contextData is read from the new context
            // before the reset.
            context = newContext;

            contextData = newContext.dvmoqu();
            Reset();
            entries = new Hashtable();
            entryCount = 0;
        }

        /// <summary>
        /// Only the indices and levels are cleared; entries, entryCount, contextData and context
        /// are untouched.
        /// </summary>
        public override void Reset()
        {
            secondIndex = -1;
            lowerLevel = 28;
            firstIndex = -1;
            upperLevel = 28;
            extraIndex = -1;
            thirdIndex = -1;
        }

        /// <summary>
        /// The method subtracts 140 and switches, so 140 gives -235, 142 gives -230, 143 gives
        /// -239, 144 gives -234 and 148 gives -240, while any other code, such as 141, returns -1.
        /// </summary>
        internal static int MapCode(int code)
        {
            switch (code - 140)
            {
                case 0:
                    return -235;
                case 4:
                    return -234;
                case 3:
                    return -239;
                case 2:
                    return -230;
                case 8:
                    return -240;
                default:
                    return -1;
            }
        }
    }
}
