/*
 * Builds wxezcr rows and their wxezct cells from a stream of tokens, and reports each finished row
 * to the wxezbr target taken from the source. ykkeyv compares each token's ysxmgp against a series
 * of looked-up strings; matching tokens start a row, pick the next cell, or set row and cell
 * properties from the token's value. ykkeyx and ykkeyu move a shared depth counter by the same
 * amount in opposite directions. When ykkeyu brings depth to zero with a row open, the row's
 * number and rbtyrb value go to the target, and the row is passed once to fgjaag.qpdsmv().qunsjt.
 */
namespace IronPdf.Extensions
{
    internal sealed class wxezcg : wxezcb
    {
        /// <summary>
        /// Current cell, fetched from row by cellIndex when the cell-start token arrives; later
        /// token branches set its properties, so it must be set before they run.
        /// </summary>
        private wxezct cell;
        /// <summary>
        /// Cleared by one token branch and raised each time a new row starts; its string form is
        /// the key written to target in ykkeyu.
        /// </summary>
        private int rowCount;
        /// <summary>
        /// Set back to the ohecwr(0) value when a row starts, raised by ykkeyx and lowered by
        /// ykkeyu; the row is reported when ykkeyu leaves it at zero.
        /// </summary>
        private int depth;
        /// <summary>
        /// Taken from source.qpdsmr() in the one-argument constructor; the parameterless
        /// constructor leaves it null.
        /// </summary>
        private wxezbr target;
        private wxezcr row;
        /// <summary>
        /// Keeps ykkeyu from passing the same row to qunsjt twice; cleared whenever a new row is
        /// created.
        /// </summary>
        private bool rowHandedOn;
        /// <summary>
        /// Reset to -1 for each new row and always advanced before rbtyra is called, so -1 itself
        /// is never passed to rbtyra.
        /// </summary>
        private int cellIndex = -1;

        /// <summary>
        /// Passes a null wxezbs to the base; target stays null with this constructor.
        /// </summary>
        public wxezcg() : base((wxezbs)null)
        {
        }

        public wxezcg(wxezbs source) : base(source)
        {
            this.target = source.qpdsmr();
        }

        /// <summary>
        /// Hands a row that is open but not yet passed on to qunsjt; unlike ykkeyu, it writes
        /// nothing to target.
        /// </summary>
        public override bool ykkeys()
        {
            if (row != null && !rowHandedOn)
            {
                fgjaag.qpdsmv().qunsjt(row);
            }
            return (wxfbbf.ohecwr(1) != 0);
        }

        /// <summary>
        /// Ignores value and returns the same ohecwr(1)-derived flag as ykkeyw.
        /// </summary>
        public override bool ykkeyt(int value)
        {
            return (wxfbbf.ohecwr(1) != 0);
        }

        public override bool ykkeyu()
        {
            depth -= wxfbbf.ohecwr(1);
            if (row != null && depth == 0)
            {
                // The key is the running row count and the value is the row's rbtyrb result, both
                // converted to strings.
                target.agwsir(rowCount.ToString(), row.rbtyrb().ToString());
                if (!rowHandedOn)
                {
                    fgjaag.qpdsmv().qunsjt(row);
                    rowHandedOn = true;
                }
            }
            return (wxfbbf.ohecwr(1) != 0);
        }

        /// <summary>
        /// The first block runs only when fgjaag.qpdsng() holds and tests ysxmgp against the
        /// strings in order, so the first match wins. The block under fgjaag.qpdsnf() runs
        /// afterwards on its own test and can still change result and handled. If nothing marked
        /// the token handled, fgjaag.qpdsmm() decides the result instead.
        /// </summary>
        public override bool ykkeyv(wxezcm token)
        {
            // Defaults that the branches below overwrite; handled starts from the ohecwr(0) flag
            // so the fallback applies unless a branch claims the token.
            bool result = wxfbbf.ohecwr(1) != 0;
            bool handled = wxfbbf.ohecwr(0) != 0;

            if (fgjaag.qpdsng())
            {
                handled = wxfbbf.ohecwr(1) != 0;
                if (token.ysxmgp.Equals(wxfbbi.ohecxb("", 61446)))
                {
                    result = wxfbbf.ohecwr(1) != 0;
                    // Resets rowCount, so the row keys later written by ykkeyu restart from here.
                    rowCount = wxfbbf.ohecwr(0);
                }
                else if (token.ysxmgp.Equals(wxfbbi.ohecxb("", 62295)))
                {
                    handled = wxfbbf.ohecwr(1) != 0;
                    result = wxfbbf.ohecwr(1) != 0;
                }
                else if (token.ysxmgp.Equals(wxfbbi.ohecxb("", 58194)))
                {
                    handled = wxfbbf.ohecwr(1) != 0;
                    // The new row is bound to fgjaag.qpdsmv(), the same object rows are later
                    // handed to. The handed-on flag, cell index and depth are reset together, and
                    // rowCount moves on so it numbers this row.
                    row = new wxezcr(fgjaag.qpdsmv());
                    rowHandedOn = false;
                    row.rbtyri(wxfbbf.ohecwr(0));
                    cellIndex = -1;
                    rowCount += wxfbbf.ohecwr(1);
                    depth = wxfbbf.ohecwr(0);
                    result = wxfbbf.ohecwr(1) != 0;
                }
                else if (token.ysxmgp.Equals(wxfbbi.ohecxb("", 63729)))
                {
                    handled = wxfbbf.ohecwr(1) != 0;
                    result = wxfbbf.ohecwr(1) != 0;
                }
                else if (token.ysxmgp.Equals(wxfbbi.ohecxb("", 62402)))
                {
                    // The ohecwr(1) value is used only when the token has ysxmgr set and its
                    // ysxmgv equals one particular looked-up string; any other token takes the
                    // ohecwr(0) value.
                    if (token.ysxmgr && token.ysxmgv == wxfbbi.ohecxb("", 62783))
                    {
                        row.rbtyri(wxfbbf.ohecwr(1));
                    }
                    else
                    {
                        row.rbtyri(wxfbbf.ohecwr(0));
                    }
                    handled = wxfbbf.ohecwr(1) != 0;
                    result = wxfbbf.ohecwr(1) != 0;
                }
                else if (token.ysxmgp.Equals(wxfbbi.ohecxb("", 59627)))
                {
                    // A third rbtyri choice, from the ohecwr(6) value.
                    row.rbtyri(wxfbbf.ohecwr(6));
                    handled = wxfbbf.ohecwr(1) != 0;
                    result = wxfbbf.ohecwr(1) != 0;
                }
                else if (token.ysxmgp.Equals(wxfbbi.ohecxb("", 60657)))
                {
                    // Tokens that change no state still set handled, so the qpdsmm fallback below
                    // is skipped for them.
                    handled = wxfbbf.ohecwr(1) != 0;
                    result = wxfbbf.ohecwr(1) != 0;
                }
                else if (token.ysxmgp.Equals(wxfbbi.ohecxb("", 61766)))
                {
                    handled = wxfbbf.ohecwr(1) != 0;
                    result = wxfbbf.ohecwr(1) != 0;
                }
                else if (token.ysxmgp.Equals(wxfbbi.ohecxb("", 60256)))
                {
                    // Passes the token's raw ysxmgv value to the row unchanged.
                    row.rbtyrj(token.ysxmgv);
                    handled = wxfbbf.ohecwr(1) != 0;
                    result = wxfbbf.ohecwr(1) != 0;
                }
                else if (token.ysxmgp.Equals(wxfbbi.ohecxb("", 61837)))
                {
                    handled = wxfbbf.ohecwr(1) != 0;
                    result = wxfbbf.ohecwr(1) != 0;
                }
                else if (token.ysxmgp.Equals(wxfbbi.ohecxb("", 62134)))
                {
                    handled = wxfbbf.ohecwr(1) != 0;
                    result = wxfbbf.ohecwr(1) != 0;
                }
                else if (token.ysxmgp.Equals(wxfbbi.ohecxb("", 58932)))
                {
                    // Moves to the next cell of the current row and sets its bbybrz flag from the
                    // ohecwr(0) value; a later token branch sets the same flag from ohecwr(1).
                    cellIndex += wxfbbf.ohecwr(1);
                    cell = row.rbtyra(cellIndex);
                    cell.bbybrz(wxfbbf.ohecwr(0) != 0);
                    handled = wxfbbf.ohecwr(1) != 0;
                    result = wxfbbf.ohecwr(1) != 0;
                }
                else if (token.ysxmgp.Equals(wxfbbi.ohecxb("", 60901)))
                {
                    // Applies the choice only while the cell's bbybqo is still -1, so a value
                    // already set is kept; the next branch down overwrites it unconditionally.
                    if (cell.bbybqo() == -1)
                    {
                        // ymcwst results 0, 1 and 2 map to bbybrg arguments from ohecwr(0),
                        // ohecwr(1) and ohecwr(6); any other result leaves the cell unchanged.
                        switch (token.ymcwst())
                        {
                            case 0:
                                cell.bbybrg(wxfbbf.ohecwr(0));
                                break;
                            case 1:
                                cell.bbybrg(wxfbbf.ohecwr(1));
                                break;
                            case 2:
                                cell.bbybrg(wxfbbf.ohecwr(6));
                                break;
                        }
                    }
                    handled = wxfbbf.ohecwr(1) != 0;
                    result = wxfbbf.ohecwr(1) != 0;
                }
                else if (token.ysxmgp.Equals(wxfbbi.ohecxb("", 59375)))
                {
                    switch (token.ymcwst())
                    {
                        case 0:
                            cell.bbybrg(wxfbbf.ohecwr(0));
                            break;
                        case 1:
                            cell.bbybrg(wxfbbf.ohecwr(1));
                            break;
                        case 2:
                            cell.bbybrg(wxfbbf.ohecwr(6));
                            break;
                    }
                    handled = wxfbbf.ohecwr(1) != 0;
                    result = wxfbbf.ohecwr(1) != 0;
                }
                else if (token.ysxmgp.Equals(wxfbbi.ohecxb("", 61346)))
                {
                    // Stores the token's ymcwst result through bbybru as it is.
                    cell.bbybru(token.ymcwst());
                    handled = wxfbbf.ohecwr(1) != 0;
                    result = wxfbbf.ohecwr(1) != 0;
                }
                else if (token.ysxmgp.Equals(wxfbbi.ohecxb("", 61554)))
                {
                    cell.bbybrz(wxfbbf.ohecwr(1) != 0);
                    handled = wxfbbf.ohecwr(1) != 0;
                    result = wxfbbf.ohecwr(1) != 0;
                }
                else if (token.ysxmgp.Equals(wxfbbi.ohecxb("", 61001)))
                {
                    handled = wxfbbf.ohecwr(1) != 0;
                    result = wxfbbf.ohecwr(1) != 0;
                }
                else if (token.ysxmgp.Equals(wxfbbi.ohecxb("", 62659)))
                {
                    handled = wxfbbf.ohecwr(1) != 0;
                    result = wxfbbf.ohecwr(1) != 0;
                }
                else if (token.ysxmgp.Equals(wxfbbi.ohecxb("", 59940)))
                {
                    handled = wxfbbf.ohecwr(1) != 0;
                    result = wxfbbf.ohecwr(1) != 0;
                }
                else if (token.ysxmgp.Equals(wxfbbi.ohecxb("", 62838)))
                {
                    handled = wxfbbf.ohecwr(1) != 0;
                    result = wxfbbf.ohecwr(1) != 0;
                }
                else if (token.ysxmgp.Equals(wxfbbi.ohecxb("", 57997)))
                {
                    handled = wxfbbf.ohecwr(1) != 0;
                    result = wxfbbf.ohecwr(1) != 0;
                }
                else if (token.ysxmgp.Equals(wxfbbi.ohecxb("", 62725)))
                {
                    handled = wxfbbf.ohecwr(1) != 0;
                    result = wxfbbf.ohecwr(1) != 0;
                }
                else if (token.ysxmgp.Equals(wxfbbi.ohecxb("", 57618)))
                {
                    cell.bbybrp(token.ymcwst());
                    handled = wxfbbf.ohecwr(1) != 0;
                    result = wxfbbf.ohecwr(1) != 0;
                }
                else if (token.ysxmgp.Equals(wxfbbi.ohecxb("", 58185)))
                {
                    // bbybro gets true only when the token value equals the same looked-up string
                    // tested in the row branch above.
                    cell.bbybro(token.ysxmgv == wxfbbi.ohecxb("", 62783));
                    handled = wxfbbf.ohecwr(1) != 0;
                    result = wxfbbf.ohecwr(1) != 0;
                }
                else if (token.ysxmgp.Equals(wxfbbi.ohecxb("", 61307)))
                {
                    handled = wxfbbf.ohecwr(1) != 0;
                    result = wxfbbf.ohecwr(1) != 0;
                }
                else if (token.ysxmgp.Equals(wxfbbi.ohecxb("", 58996)))
                {
                    handled = wxfbbf.ohecwr(1) != 0;
                    result = wxfbbf.ohecwr(1) != 0;
                }
                else if (token.ysxmgp.Equals(wxfbbi.ohecxb("", 62339)))
                {
                    handled = wxfbbf.ohecwr(1) != 0;
                    result = wxfbbf.ohecwr(1) != 0;
                }
                else if (token.ysxmgp.Equals(wxfbbi.ohecxb("", 57726)))
                {
                    handled = wxfbbf.ohecwr(1) != 0;
                    result = wxfbbf.ohecwr(1) != 0;
                }
                else if (token.ysxmgp.Equals(wxfbbi.ohecxb("", 61494)))
                {
                    handled = wxfbbf.ohecwr(1) != 0;
                    result = wxfbbf.ohecwr(1) != 0;
                }
                else if (token.ysxmgp.Equals(wxfbbi.ohecxb("", 57993)))
                {
                    handled = wxfbbf.ohecwr(1) != 0;
                    result = wxfbbf.ohecwr(1) != 0;
                }
                else if (token.ysxmgp.Equals(wxfbbi.ohecxb("", 60934)))
                {
                    handled = wxfbbf.ohecwr(1) != 0;
                    result = wxfbbf.ohecwr(1) != 0;
                }
                else if (token.ysxmgp.Equals(wxfbbi.ohecxb("", 59650)))
                {
                    // Fills bbybrv only while bbybra is -1, using ymcwst offset by the ohecwr(149)
                    // value; for a ymcwst of 3 the argument is 3 plus that value.
                    if (cell.bbybra() == -1)
                    {
                        cell.bbybrv(token.ymcwst() + wxfbbf.ohecwr(149));
                    }
                    handled = wxfbbf.ohecwr(1) != 0;
                    result = wxfbbf.ohecwr(1) != 0;
                }
                else if (token.ysxmgp.Equals(wxfbbi.ohecxb("", 59919)))
                {
                    // Same offset as the conditional branch above, but written regardless, so it
                    // overwrites any value set earlier.
                    cell.bbybrv(token.ymcwst() + wxfbbf.ohecwr(149));
                    handled = wxfbbf.ohecwr(1) != 0;
                    result = wxfbbf.ohecwr(1) != 0;
                }
                else if (token.ysxmgp.Equals(wxfbbi.ohecxb("", 59422)))
                {
                    handled = wxfbbf.ohecwr(1) != 0;
                    result = wxfbbf.ohecwr(1) != 0;
                }
                else if (token.ysxmgp.Equals(wxfbbi.ohecxb("", 58775)))
                {
                    handled = wxfbbf.ohecwr(1) != 0;
                    result = wxfbbf.ohecwr(1) != 0;
                }
            }

            // Tested separately from the qpdsng block, so one token can be processed by both.
            if (fgjaag.qpdsnf())
            {
                if (token.ysxmgp.Equals(wxfbbi.ohecxb("", 58444)))
                {
                    // Sets result but not handled, so the qpdsmm fallback below can still replace
                    // it.
                    result = wxfbbf.ohecwr(1) != 0;
                }
                if (token.ysxmgp.Equals(wxfbbi.ohecxb("", 62741)))
                {
                    handled = wxfbbf.ohecwr(1) != 0;
                    // Calls fgjaag.qpdsob() as a side effect of this token.
                    fgjaag.qpdsob();
                    result = wxfbbf.ohecwr(1) != 0;
                }
            }

            if (!handled)
            {
                // qpdsmm results 0, 1 and 2 give the ohecwr(1) flag; any other value gives the
                // ohecwr(0) flag.
                switch (fgjaag.qpdsmm())
                {
                    case 0:
                    case 1:
                    case 2:
                        result = wxfbbf.ohecwr(1) != 0;
                        break;
                    default:
                        result = wxfbbf.ohecwr(0) != 0;
                        break;
                }
            }

            return result;
        }

        public override bool ykkeyw()
        {
            return (wxfbbf.ohecwr(1) != 0);
        }

        /// <summary>
        /// Adds the same amount that ykkeyu subtracts, so paired calls cancel and depth returns to
        /// zero only when every ykkeyx call since the row started has been matched by a ykkeyu
        /// call.
        /// </summary>
        public override bool ykkeyx()
        {
            depth += wxfbbf.ohecwr(1);
            return (wxfbbf.ohecwr(1) != 0);
        }

        /// <summary>
        /// Does nothing; an open row is neither written to target nor passed on by this call.
        /// </summary>
        public override void ykkeyz()
        {
        }
    }
}
