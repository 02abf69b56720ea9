/*
 * Keeps five integer settings, each filled from a token: a primary, secondary and tertiary value,
 * and a lower and upper bound. HandleToken compares the token's rsatfq name with five decoded keys
 * and passes the value from hntpnd() to the matching setter. Each setter drops values outside the
 * fcnweh(0) to fcnweh(27) range. The two bound setters also reset the opposite bound. HandleCode
 * and Refresh both go through piurgu. SetMachine and the machine constructor take a program from
 * the machine and call Reset.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    internal partial class TokenHandler : TokenHandlerBase
    {
        /// <summary>
        /// GetEntry reads pwwdso objects out of this table by key. The constructors and SetMachine
        /// each replace it with a new, empty table.
        /// </summary>
        private Hashtable entries;
        private int position;
        private pwwdwo program;
        /// <summary>
        /// The primary, secondary and tertiary values start at -1, and Reset puts them back to -1.
        /// </summary>
        private int primaryValue = -1;
        /// <summary>
        /// Both bounds start at the fcnweh(27) value, which is also the top value the setters
        /// accept.
        /// </summary>
        private int lowerBound = pwweyq.fcnweh(27);
        private int upperBound = pwweyq.fcnweh(27);
        private int secondaryValue = -1;
        private int tertiaryValue = -1;
        private int spareValue = -1;

        /// <summary>
        /// Passes a null machine to the base, so program stays unassigned and Reset is not called;
        /// the field initializers already supply the reset values.
        /// </summary>
        public TokenHandler() : base((pwwdwp) null)
        {
            entries = new Hashtable();
            position = pwweyq.fcnweh(0);
        }

        public TokenHandler(pwwdwp machine) : base(machine)
        {
            entries = new Hashtable();
            position = pwweyq.fcnweh(0);
            // The machine must not be null here, because yle() is called on it directly.
            program = machine.yle();
            Reset();
        }

        /// <summary>
        /// The value is stored only if it lies within fcnweh(0) to fcnweh(27), both ends included.
        /// Any other value is ignored and the old one kept. The secondary, tertiary and bound
        /// setters use the same check.
        /// </summary>
        private void SetPrimary(int value)
        {
            if (value < pwweyq.fcnweh(0))
            {
                return;
            }

            if (pwweyq.fcnweh(27) < value)
            {
                return;
            }

            primaryValue = value;
        }

        private void SetSecondary(int value)
        {
            if (value < pwweyq.fcnweh(0))
            {
                return;
            }

            if (pwweyq.fcnweh(27) < value)
            {
                return;
            }

            secondaryValue = value;
        }

        private void SetTertiary(int value)
        {
            if (value < pwweyq.fcnweh(0))
            {
                return;
            }

            if (pwweyq.fcnweh(27) < value)
            {
                return;
            }

            tertiaryValue = value;
        }

        /// <summary>
        /// With T as the fcnweh(27) value, SetLowerBound(3) stores 3 and puts upperBound back to T.
        /// SetLowerBound(T) stores T and leaves upperBound as it was.
        /// </summary>
        private void SetLowerBound(int value)
        {
            if (value < pwweyq.fcnweh(0))
            {
                return;
            }

            if (pwweyq.fcnweh(27) < value)
            {
                return;
            }

            lowerBound = value;
            if (value < pwweyq.fcnweh(27))
            {
                upperBound = pwweyq.fcnweh(27);
            }
        }

        /// <summary>
        /// This mirrors SetLowerBound: an upper bound below the top value puts lowerBound back to
        /// fcnweh(27).
        /// </summary>
        private void SetUpperBound(int value)
        {
            if (value < pwweyq.fcnweh(0))
            {
                return;
            }

            if (pwweyq.fcnweh(27) < value)
            {
                return;
            }

            upperBound = value;
            if (value < pwweyq.fcnweh(27))
            {
                lowerBound = pwweyq.fcnweh(27);
            }
        }

        public override bool Open()
        {
            return pwweyq.fcnweh(1) != 0;
        }

        /// <summary>
        /// A key that is not in the table gives null. A null key throws ArgumentNullException from
        /// Hashtable. A stored value that is not a pwwdso throws InvalidCastException.
        /// </summary>
        public pwwdso GetEntry(string key)
        {
            return (pwwdso) entries[key];
        }

        public override bool HandleCode(int l)
        {
            // The cast to ushort keeps only the low 16 bits, so l and l + 65536 take the same
            // branch.
            if (((ushort) l) == pwweyq.fcnweh(69))
            {
                piurgu();
            }

            return pwweyq.fcnweh(1) != 0;
        }

        public override bool Refresh()
        {
            piurgu();

            return pwweyq.fcnweh(1) != 0;
        }

        /// <summary>
        /// The five checks run one after another without else. A token whose name matches none of
        /// the keys changes nothing.
        /// </summary>
        public override bool HandleToken(pwwdxj token)
        {
            if (token.rsatfq.Equals(pwweyr.bddbwd("", 61016)))
            {
                SetPrimary(token.hntpnd());
            }

            if (token.rsatfq.Equals(pwweyr.bddbwd("", 58717)))
            {
                SetTertiary(token.hntpnd());
            }

            if (token.rsatfq.Equals(pwweyr.bddbwd("", 59274)))
            {
                SetSecondary(token.hntpnd());
            }

            if (token.rsatfq.Equals(pwweyr.bddbwd("", 57652)))
            {
                SetLowerBound(token.hntpnd());
            }

            if (token.rsatfq.Equals(pwweyr.bddbwd("", 60734)))
            {
                SetUpperBound(token.hntpnd());
            }

            return pwweyq.fcnweh(1) != 0;
        }

        public override bool Flush()
        {
            return pwweyq.fcnweh(1) != 0;
        }

        public override bool Close()
        {
            return pwweyq.fcnweh(1) != 0;
        }

        /// <summary>
        /// Does not call the base version. Even when the same machine is passed again, it clears
        /// entries and position, rereads program and runs Reset.
        /// </summary>
        public override void SetMachine(pwwdwp execMachine)
        {
            attachedMachine = execMachine;
            position = pwweyq.fcnweh(0);
            entries = new Hashtable();
            program = execMachine.yle();
            Reset();
        }

        /// <summary>
        /// Leaves entries, position and program alone; only the value and bound fields are reset.
        /// </summary>
        public override void Reset()
        {
            tertiaryValue = -1;
            upperBound = pwweyq.fcnweh(27);
            spareValue = -1;
            lowerBound = pwweyq.fcnweh(27);
            secondaryValue = -1;
            primaryValue = -1;
        }
    }
}
