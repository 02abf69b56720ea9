/*
 * Builds one row object at a time from a stream of tokens: one key starts a fresh row, other keys
 * set values on that row or on its current cell, and many keys are accepted with no effect.
 * Nesting is counted through xqngdj and xqngdg. When the count returns to zero, the row count and
 * currentRow.ymr() are recorded in rowStore as strings, and the row is passed to
 * vwfbvi.ylg().pleokv. The rowHandedOn flag stops xqngdg from passing a row twice, and xqngde
 * passes on any row not yet passed.
 */
using System;



namespace IronPdf.Extensions
{
    internal class pwwdxd : pwwdwy
    {
        /// <summary>
        /// Set only by the cell-advancing key from currentRow.aofour(cellIndex), so that key must
        /// come before any key that writes cell properties.
        /// </summary>
        private pwwdxq currentCell;
        /// <summary>
        /// Reset to 0 by one key and raised for each new row, so the first row after a reset is
        /// numbered 1; its string form is the key used in rowStore.
        /// </summary>
        private int rowCount;

        /// <summary>
        /// Reset to 0 when a row starts, raised by xqngdj and lowered by xqngdg.
        /// </summary>
        private int nestingLevel;
        private pwwdwo rowStore;
        private pwwdxo currentRow;
        /// <summary>
        /// True once the current row has been passed on by xqngdg; cleared for each new row.
        /// </summary>
        private bool rowHandedOn;
        /// <summary>
        /// -1 means no cell is selected yet; the cell-advancing key raises it before use, so the
        /// first cell gets index 0.
        /// </summary>
        private int cellIndex = -1;
        #region Constructors 

        /// <summary>
        /// Passes a null context, so rowStore stays null until xqngdk supplies one.
        /// </summary>
        public pwwdxd() : base(null)
        {
        }

        public pwwdxd(pwwdwp context)
            : base(context)
        {
            rowStore = context.yle();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Passes on a row that xqngdg has not passed, without setting rowHandedOn; returns true
        /// whether or not a row exists.
        /// </summary>
        public override bool xqngde()
        {
            if (currentRow != null && !rowHandedOn)
            {
                vwfbvi.ylg().pleokv(currentRow);
            }
            return true;
        }

        /// <summary>
        /// The value is ignored.
        /// </summary>
        public override bool xqngdf(int value)
        {
            return true;
        }

        public override bool xqngdg()
        {
            // Trace: the row key sets the level to 0, xqngdj raises it to 1, and this call lowers
            // it back to 0, which records the row. A xqngdg with no matching xqngdj after the row
            // start gives -1 and records nothing.
            nestingLevel -= 1;
            if (currentRow != null && nestingLevel == 0)
            {
                rowStore.yky(rowCount.ToString(), currentRow.ymr().ToString());
                if (!rowHandedOn)
                {
                    vwfbvi.ylg().pleokv(currentRow);
                    rowHandedOn = true;
                }
            }
            return true;
        }

        /// <summary>
        /// Keys are compared only while vwfbvi.ylm() is true. Any token seen then counts as
        /// handled, even one matching no key, and every branch leaves result true.
        /// </summary>
        public override bool xqngdh(pwwdxj token)
        {
            bool result = true;
            bool handled = false;

            if (vwfbvi.ylm())
            {
                handled = true;
                // Restarts row numbering without touching the current row.
                if (token.rsatfq.Equals(pwweyr.bddbwd("", 59506)))
                {
                    result = true;
                    rowCount = 0;
                }
                else if (token.rsatfq.Equals(pwweyr.bddbwd("", 57766)))
                {
                    result = true;
                }
                else if (token.rsatfq.Equals(pwweyr.bddbwd("", 62100)))
                {
                    // Starts a fresh row, clears the hand-on flag, deselects the cell, and resets
                    // nesting so the next balanced group records this row.
                    currentRow = new pwwdxo(vwfbvi.ylg());
                    rowHandedOn = false;
                    currentRow.aofout(0);
                    cellIndex = -1;
                    rowCount += 1;
                    nestingLevel = 0;
                    result = true;
                }
                else if (token.rsatfq.Equals(pwweyr.bddbwd("", 58538)))
                {
                    result = true;
                }
                else if (token.rsatfq.Equals(pwweyr.bddbwd("", 59283)))
                {
                    // Gives 1 only when rsatfs is set and rsatfw equals the compared value;
                    // otherwise 0.
                    if (token.rsatfs && token.rsatfw == pwweyr.bddbwd("", 59199))
                    {
                        currentRow.aofout(1);
                    }
                    else
                    {
                        currentRow.aofout(0);
                    }
                    result = true;
                }
                else if (token.rsatfq.Equals(pwweyr.bddbwd("", 63057)))
                {
                    currentRow.aofout(2);
                    result = true;
                }
                else if (token.rsatfq.Equals(pwweyr.bddbwd("", 62256))
                    || token.rsatfq.Equals(pwweyr.bddbwd("", 58134)))
                {
                    result = true;
                }
                else if (token.rsatfq.Equals(pwweyr.bddbwd("", 58094)))
                {
                    // The cell returned here is discarded, unlike the cell-advancing branch.
                    currentRow.aofour(token.rsatfw);
                    result = true;
                }
                else if (token.rsatfq.Equals(pwweyr.bddbwd("", 63649))
                    || token.rsatfq.Equals(pwweyr.bddbwd("", 59683)))
                {
                    result = true;
                }
                else if (token.rsatfq.Equals(pwweyr.bddbwd("", 60497)))
                {
                    // After a row start, the first such key selects cell 0, the next cell 1, and
                    // so on.
                    cellIndex += 1;
                    currentCell = currentRow.aofour(cellIndex);
                    currentCell.gnniqm(false);
                    result = true;
                }
                else if (token.rsatfq.Equals(pwweyr.bddbwd("", 63116)))
                {
                    // Applies only while ymw() is still -1, so the first such key wins. The key
                    // below overrides without this check.
                    if (currentCell.ymw() == -1)
                    {
                        // Numbers outside 0 to 2 leave the cell unchanged.
                        switch (token.hntpnd())
                        {
                            case 0:
                                currentCell.gnniql(0);
                                break;
                            case 1:
                                currentCell.gnniql(1);
                                break;
                            case 2:
                                currentCell.gnniql(2);
                                break;
                        }
                    }
                    result = true;
                }
                else if (token.rsatfq.Equals(pwweyr.bddbwd("", 62124)))
                {
                    switch (token.hntpnd())
                    {
                        case 0:
                            currentCell.gnniql(0);
                            break;
                        case 1:
                            currentCell.gnniql(1);
                            break;
                        case 2:
                            currentCell.gnniql(2);
                            break;
                    }
                    result = true;
                }
                else if (token.rsatfq.Equals(pwweyr.bddbwd("", 61739)))
                {
                    currentCell.gnniqs(token.hntpnd());
                    result = true;
                }
                else if (token.rsatfq.Equals(pwweyr.bddbwd("", 62955)))
                {
                    currentCell.gnniqm(true);
                    result = true;
                }
                else if (token.rsatfq.Equals(pwweyr.bddbwd("", 57564))
                    || token.rsatfq.Equals(pwweyr.bddbwd("", 63353))
                    || token.rsatfq.Equals(pwweyr.bddbwd("", 59218))
                    || token.rsatfq.Equals(pwweyr.bddbwd("", 62386))
                    || token.rsatfq.Equals(pwweyr.bddbwd("", 60198))
                    || token.rsatfq.Equals(pwweyr.bddbwd("", 61165)))
                {
                    result = true;
                }
                else if (token.rsatfq.Equals(pwweyr.bddbwd("", 58880)))
                {
                    currentCell.gnniqo(token.hntpnd());
                    result = true;
                }
                else if (token.rsatfq.Equals(pwweyr.bddbwd("", 60713)))
                {
                    // Passes the comparison result as a bool rather than a number.
                    currentCell.gnniql(token.rsatfw == pwweyr.bddbwd("", 59199));
                    result = true;
                }
                else if (token.rsatfq.Equals(pwweyr.bddbwd("", 57561))
                    || token.rsatfq.Equals(pwweyr.bddbwd("", 60655))
                    || token.rsatfq.Equals(pwweyr.bddbwd("", 63487))
                    || token.rsatfq.Equals(pwweyr.bddbwd("", 59424))
                    || token.rsatfq.Equals(pwweyr.bddbwd("", 61199))
                    || token.rsatfq.Equals(pwweyr.bddbwd("", 57511))
                    || token.rsatfq.Equals(pwweyr.bddbwd("", 59129)))
                {
                    result = true;
                }
                else if (token.rsatfq.Equals(pwweyr.bddbwd("", 62957)))
                {
                    // As above, this sets the value only while it is -1. The value is the token's
                    // number plus pwweyq.fcnweh(263).
                    if (currentCell.gnniqt() == -1)
                    {
                        currentCell.gnniqt(token.hntpnd() + pwweyq.fcnweh(263));
                    }
                    result = true;
                }
                else if (token.rsatfq.Equals(pwweyr.bddbwd("", 62946)))
                {
                    // Unconditional form of the previous branch.
                    currentCell.gnniqt(token.hntpnd() + pwweyq.fcnweh(263));
                    result = true;
                }
                else if (token.rsatfq.Equals(pwweyr.bddbwd("", 57369))
                    || token.rsatfq.Equals(pwweyr.bddbwd("", 59338)))
                {
                    result = true;
                }
            }

            // Runs even when the first block already handled the token. Only the second key here
            // marks the token handled and calls vwfbvi.yln().
            if (vwfbvi.ylk())
            {
                if (token.rsatfq.Equals(pwweyr.bddbwd("", 60352)))
                {
                    result = true;
                }
                if (token.rsatfq.Equals(pwweyr.bddbwd("", 59258)))
                {
                    handled = true;
                    vwfbvi.yln();
                    result = true;
                }
            }

            if (handled)
            {
                return result;
            }

            // Unhandled tokens are decided by vwfbvi.yla(): 0, 1 or 2 give true, any other value
            // false.
            switch (vwfbvi.yla())
            {
                case 0:
                case 1:
                case 2:
                    return true;
                default:
                    return false;
            }
        }

        public override bool xqngdi()
        {
            return true;
        }

        public override bool xqngdj()
        {
            // Balanced by the decrement in xqngdg; recording depends on the pair.
            nestingLevel += 1;
            return true;
        }

        /// <summary>
        /// Replaces the context, runs the xqngdl hook, then takes rowStore from the new context, so
        /// later records go to that context's store.
        /// </summary>
        public override void xqngdk(pwwdwp context)
        {
            vwfbvi = context;
            xqngdl();
            rowStore = context.yle();
        }

        /// <summary>
        /// Empty here, so rows, counters and the current cell carry over when xqngdk swaps
        /// contexts.
        /// </summary>
        public override void xqngdl()
        {
        }
        #endregion
    }
}
