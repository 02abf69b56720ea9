/*
 * Defines two mutable sets of boolean flags, which FlagSettings holds as its Primary and Secondary
 * properties. PrimaryFlags has no constructor, so all seven of its flags start false. The
 * constructor of SecondaryFlags fills its two flags from calls to mumfwq.eyypbk. Every flag has a
 * get/set property with no checks, so callers may change any flag after construction.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// The seven booleans are independent: setting one never changes another.
    /// </summary>
    internal sealed class PrimaryFlags
    {
        private bool firstFlag;

        private bool secondFlag;

        private bool thirdFlag;

        private bool fourthFlag;

        private bool fifthFlag;

        private bool sixthFlag;

        private bool seventhFlag;

        public bool FirstFlag
        {
            get
            {
                return firstFlag;
            }
            set
            {
                firstFlag = value;
            }
        }

        public bool SecondFlag
        {
            get
            {
                return secondFlag;
            }
            set
            {
                secondFlag = value;
            }
        }

        public bool ThirdFlag
        {
            get
            {
                return thirdFlag;
            }
            set
            {
                thirdFlag = value;
            }
        }

        public bool FourthFlag
        {
            get
            {
                return fourthFlag;
            }
            set
            {
                fourthFlag = value;
            }
        }

        public bool FifthFlag
        {
            get
            {
                return fifthFlag;
            }
            set
            {
                fifthFlag = value;
            }
        }

        public bool SixthFlag
        {
            get
            {
                return sixthFlag;
            }
            set
            {
                sixthFlag = value;
            }
        }

        public bool SeventhFlag
        {
            get
            {
                return seventhFlag;
            }
            set
            {
                seventhFlag = value;
            }
        }
    }
    internal sealed class SecondaryFlags
    {
        private bool firstFlag;
        private bool secondFlag;

        public bool FirstFlag
        {
            get
            {
                return firstFlag;
            }
            set
            {
                firstFlag = value;
            }
        }

        public bool SecondFlag
        {
            get
            {
                return secondFlag;
            }
            set
            {
                secondFlag = value;
            }
        }

        public SecondaryFlags()
        {
            // A flag is true when eyypbk(1) returns any value other than zero, so 1 or -1 gives
            // true and only 0 gives false.
            FirstFlag = mumfwq.eyypbk(1) != 0;
            // A separate call feeds SecondFlag instead of reusing the first result, so the two
            // flags agree only when both calls return zero or both return non-zero.
            SecondFlag = (mumfwq.eyypbk(1) != 0);
        }
    }
}
