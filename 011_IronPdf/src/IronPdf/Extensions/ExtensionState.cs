/*
 * Holds four independent boolean flags and one two-string callback as mutable shared state;
 * nothing here reads the flags or raises the callback, and setting one flag never changes another.
 */
namespace IronPdf.Extensions
{
    internal sealed class ExtensionState
    {
        public ExtensionState()
        {
        }

        /// <summary>
        /// Each flag starts false because the constructor assigns nothing, and its setter stores
        /// any value without checks.
        /// </summary>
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

        private bool firstFlag;

        private bool secondFlag;

        private bool thirdFlag;

        private bool fourthFlag;

        /// <summary>
        /// Public field that stays null until assigned, so callers must check for null before
        /// invoking it.
        /// </summary>
        public ExtensionState.MessageCallback Callback;

        /// <summary>
        /// Any void method taking two strings fits, and several can be combined with +=.
        /// </summary>
        public delegate void MessageCallback(string first, string second);
    }
}
