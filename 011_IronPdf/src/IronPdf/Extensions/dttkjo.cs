/*
 * Turns a stream of keyword tokens into a table object and then passes that table on. xsdyuo reads
 * each token while mjnrbx.afcr() holds and compares token.xgrktw with keyword strings from
 * dttmlo.bbcvlm. A table-start keyword creates a dttkit; later keywords set table-level values or
 * properties of the current cell fetched through afbb. xsdyuk and xsdyul raise and lower a depth
 * counter. When xsdyul brings depth back to zero, the table's afay() result is recorded in the
 * registry under the table count, and the table is handed to mjnrbx.afch().uerovn at most once.
 */
namespace IronPdf.Extensions
{
    class dttkjo : dttkji
    {
        /// <summary>
        /// Comes from context.afcj(). The parameterless constructor leaves it null, so xsdyui must
        /// run before xsdyul can close a table and write to it.
        /// </summary>
        private dttkka registry = null;

        /// <summary>
        /// Null until the first table-start token; each later one replaces it. The table and cell
        /// branches in xsdyuo use it without a null check, so they depend on a table-start token
        /// arriving first.
        /// </summary>
        private dttkit currentTable = null;
        /// <summary>
        /// Set to true only in xsdyul after uerovn gets the table, and reset to false when a new
        /// table starts; xsdyuj reads it but never sets it.
        /// </summary>
        private bool tableHandedOn = false;
        /// <summary>
        /// Starts at -1 and goes back to -1 at each table start; it is advanced before each afbb
        /// lookup, so -1 means no cell has been fetched yet.
        /// </summary>
        private int cellIndex = -1;
        /// <summary>
        /// Replaced on each cell-advance token with the table's cell at cellIndex; every
        /// cell-property branch writes to whichever cell it holds.
        /// </summary>
        private dttkix currentCell = null;
        /// <summary>
        /// Reset by one keyword and advanced at each table start; xsdyul turns it into a string to
        /// use as the registry key.
        /// </summary>
        private int tableCount = dttmln.egwpxv(0);

        /// <summary>
        /// Raised by xsdyuk and lowered by xsdyul, and cleared at each table start, so nesting is
        /// counted from the table that is open.
        /// </summary>
        private int depth = dttmln.egwpxv(0);

        /// <summary>
        /// Gives the base class a null context; registry stays null until xsdyui supplies a
        /// context.
        /// </summary>
        public dttkjo()
            : base((dttkkb)null)
        {
        }

        /// <summary>
        /// context must be non-null, because afcj is called on it directly.
        /// </summary>
        public dttkjo(dttkkb context)
            : base(context)
        {
            registry = context.afcj();
        }

        /// <summary>
        /// Rebinds to a new context: the base field mjnrbx is set first, then registry is taken
        /// from the same context, and then the xsdyup hook runs.
        /// </summary>
        public override void xsdyui(dttkkb context)
        {
            mjnrbx = context;
            registry = context.afcj();
            xsdyup();
        }

        /// <summary>
        /// Only raises depth; the return value is the same constant test whatever the state.
        /// </summary>
        public override bool xsdyuk()
        {
            depth += dttmln.egwpxv(2);
            return dttmln.egwpxv(2) != 0;
        }

        /// <summary>
        /// Hands on a table that xsdyul has not yet passed along, but it neither sets tableHandedOn
        /// nor clears currentTable.
        /// </summary>
        public override bool xsdyuj()
        {
            if (currentTable != null && !tableHandedOn)
                mjnrbx.afch().uerovn((dttkhk)currentTable);
            return dttmln.egwpxv(2) != 0;
        }

        /// <summary>
        /// handled becomes the return value, and done decides whether the fallback switch at the
        /// end runs. A token can pass through both the afcr and afco blocks.
        /// </summary>
        public override bool xsdyuo(dttkjc token)
        {
            bool handled = dttmln.egwpxv(2) != 0;
            bool done = (byte)dttmln.egwpxv(0) != 0;
            // done is set on entry, so any token seen in this mode skips the fallback, even one
            // that no keyword matches.
            if (mjnrbx.afcr())
            {
                done = (byte)dttmln.egwpxv(2) != 0;
                if (token.xgrktw.Equals(dttmlo.bbcvlm("", 59952)))
                {
                    handled = dttmln.egwpxv(2) != 0;
                    // Resets the count that xsdyul uses as the registry key.
                    tableCount = dttmln.egwpxv(0);
                }
                else if (token.xgrktw.Equals(dttmlo.bbcvlm("", 63318)))
                {
                    done = (byte)dttmln.egwpxv(2) != 0;
                    handled = dttmln.egwpxv(2) != 0;
                }
                else if (token.xgrktw.Equals(dttmlo.bbcvlm("", 60661)))
                {
                    done = (byte)dttmln.egwpxv(2) != 0;
                    handled = dttmln.egwpxv(2) != 0;
                    // Starts a table bound to mjnrbx.afch(). Its hand-on flag, depth, cell index
                    // and kssvvt value are reset, so nothing from the previous table carries over.
                    currentTable = new dttkit(mjnrbx.afch());
                    tableHandedOn = false;
                    tableCount += dttmln.egwpxv(2);
                    depth = dttmln.egwpxv(0);
                    cellIndex = -1;
                    currentTable.kssvvt(dttmln.egwpxv(0));
                }
                else if (token.xgrktw.Equals(dttmlo.bbcvlm("", 59492)))
                {
                    done = (byte)dttmln.egwpxv(2) != 0;
                    handled = dttmln.egwpxv(2) != 0;
                }
                else if (token.xgrktw.Equals(dttmlo.bbcvlm("", 59182)))
                {
                    // kssvvt gets egwpxv(2) only when the token has its xgrktx flag and its xgrkty
                    // text equals the 62578 keyword; otherwise it gets egwpxv(0).
                    if (token.xgrktx && token.xgrkty == dttmlo.bbcvlm("", 62578))
                        currentTable.kssvvt(dttmln.egwpxv(2));
                    else
                        currentTable.kssvvt(dttmln.egwpxv(0));
                    done = (byte)dttmln.egwpxv(2) != 0;
                    handled = dttmln.egwpxv(2) != 0;
                }
                else if (token.xgrktw.Equals(dttmlo.bbcvlm("", 58106)))
                {
                    currentTable.kssvvt(dttmln.egwpxv(5));
                    done = (byte)dttmln.egwpxv(2) != 0;
                    handled = dttmln.egwpxv(2) != 0;
                }
                else if (token.xgrktw.Equals(dttmlo.bbcvlm("", 62236)))
                {
                    done = (byte)dttmln.egwpxv(2) != 0;
                    handled = dttmln.egwpxv(2) != 0;
                }
                else if (token.xgrktw.Equals(dttmlo.bbcvlm("", 60214)))
                {
                    done = (byte)dttmln.egwpxv(2) != 0;
                    handled = dttmln.egwpxv(2) != 0;
                }
                else if (token.xgrktw.Equals(dttmlo.bbcvlm("", 63388)))
                {
                    // The token's raw xgrkty text goes to the table unchanged.
                    currentTable.kssvvr(token.xgrkty);
                    done = (byte)dttmln.egwpxv(2) != 0;
                    handled = dttmln.egwpxv(2) != 0;
                }
                else if (token.xgrktw.Equals(dttmlo.bbcvlm("", 60513)))
                {
                    done = (byte)dttmln.egwpxv(2) != 0;
                    handled = dttmln.egwpxv(2) != 0;
                }
                else if (token.xgrktw.Equals(dttmlo.bbcvlm("", 61840)))
                {
                    done = (byte)dttmln.egwpxv(2) != 0;
                    handled = dttmln.egwpxv(2) != 0;
                }
                else if (token.xgrktw.Equals(dttmlo.bbcvlm("", 62535)))
                {
                    // Advances to the next cell. The outgoing cell gets saydik before currentCell
                    // is replaced, so the flag lands on the previous cell; this needs currentCell
                    // already set when the token arrives.
                    cellIndex += dttmln.egwpxv(2);
                    done = (byte)dttmln.egwpxv(2) != 0;
                    currentCell.saydik(dttmln.egwpxv(0) != 0);
                    currentCell = currentTable.afbb(cellIndex);
                    handled = dttmln.egwpxv(2) != 0;
                }
                else if (token.xgrktw.Equals(dttmlo.bbcvlm("", 57730)))
                {
                    // Only writes when saydil() still reports -1, so the first such token for a
                    // cell wins. ajmgtw values 0, 1 and 2 map to egwpxv(0), egwpxv(2) and
                    // egwpxv(5); any other value leaves the cell unchanged.
                    if (currentCell.saydil() == -1)
                        switch (token.ajmgtw())
                        {
                        case 0:
                            currentCell.saydil(dttmln.egwpxv(0));
                            break;
                        case 1:
                            currentCell.saydil(dttmln.egwpxv(2));
                            break;
                        case 2:
                            currentCell.saydil(dttmln.egwpxv(5));
                            break;
                        }

                    done = (byte)dttmln.egwpxv(2) != 0;
                    handled = dttmln.egwpxv(2) != 0;
                }
                else if (token.xgrktw.Equals(dttmlo.bbcvlm("", 58409)))
                {
                    // Same mapping as the guarded branch above, but without the -1 check, so this
                    // keyword overwrites whatever was set before.
                    switch (token.ajmgtw())
                    {
                    case 0:
                        currentCell.saydil(dttmln.egwpxv(0));
                        break;
                    case 1:
                        currentCell.saydil(dttmln.egwpxv(2));
                        break;
                    case 2:
                        currentCell.saydil(dttmln.egwpxv(5));
                        break;
                    }
                    done = (byte)dttmln.egwpxv(2) != 0;
                    handled = dttmln.egwpxv(2) != 0;
                }
                else if (token.xgrktw.Equals(dttmlo.bbcvlm("", 63618)))
                {
                    // The token's ajmgtw value goes directly to the cell.
                    currentCell.saydin(token.ajmgtw());
                    done = (byte)dttmln.egwpxv(2) != 0;
                    handled = dttmln.egwpxv(2) != 0;
                }
                else if (token.xgrktw.Equals(dttmlo.bbcvlm("", 62918)))
                {
                    // Sets the flag that the cell-advance branch writes with egwpxv(0) when it
                    // leaves a cell.
                    currentCell.saydik(dttmln.egwpxv(2) != 0);
                    done = (byte)dttmln.egwpxv(2) != 0;
                    handled = dttmln.egwpxv(2) != 0;
                }
                else if (token.xgrktw.Equals(dttmlo.bbcvlm("", 61508)))
                {
                    done = (byte)dttmln.egwpxv(2) != 0;
                    handled = dttmln.egwpxv(2) != 0;
                }
                else if (token.xgrktw.Equals(dttmlo.bbcvlm("", 62354)))
                {
                    done = (byte)dttmln.egwpxv(2) != 0;
                    handled = dttmln.egwpxv(2) != 0;
                }
                else if (token.xgrktw.Equals(dttmlo.bbcvlm("", 63188)))
                {
                    done = (byte)dttmln.egwpxv(2) != 0;
                    handled = dttmln.egwpxv(2) != 0;
                }
                else if (token.xgrktw.Equals(dttmlo.bbcvlm("", 59447)))
                {
                    done = (byte)dttmln.egwpxv(2) != 0;
                    handled = dttmln.egwpxv(2) != 0;
                }
                else if (token.xgrktw.Equals(dttmlo.bbcvlm("", 58486)))
                {
                    done = (byte)dttmln.egwpxv(2) != 0;
                    handled = dttmln.egwpxv(2) != 0;
                }
                else if (token.xgrktw.Equals(dttmlo.bbcvlm("", 62200)))
                {
                    done = (byte)dttmln.egwpxv(2) != 0;
                    handled = dttmln.egwpxv(2) != 0;
                }
                else if (token.xgrktw.Equals(dttmlo.bbcvlm("", 61668)))
                {
                    // The cell takes the token's ajmgtw value as given.
                    currentCell.saydit(token.ajmgtw());
                    done = (byte)dttmln.egwpxv(2) != 0;
                    handled = dttmln.egwpxv(2) != 0;
                }
                else if (token.xgrktw.Equals(dttmlo.bbcvlm("", 59878)))
                {
                    // Uses the bool overload of saydil, which is true only when xgrkty equals the
                    // same 62578 keyword tested above.
                    currentCell.saydil(((token.xgrkty == dttmlo.bbcvlm("", 62578)) ? dttmln.egwpxv(2) : dttmln.egwpxv(0)) != 0);
                    done = (byte)dttmln.egwpxv(2) != 0;
                    handled = dttmln.egwpxv(2) != 0;
                }
                else if (token.xgrktw.Equals(dttmlo.bbcvlm("", 60398)))
                {
                    done = (byte)dttmln.egwpxv(2) != 0;
                    handled = dttmln.egwpxv(2) != 0;
                }
                else if (token.xgrktw.Equals(dttmlo.bbcvlm("", 59734)))
                {
                    done = (byte)dttmln.egwpxv(2) != 0;
                    handled = dttmln.egwpxv(2) != 0;
                }
                else if (token.xgrktw.Equals(dttmlo.bbcvlm("", 57383)))
                {
                    done = (byte)dttmln.egwpxv(2) != 0;
                    handled = dttmln.egwpxv(2) != 0;
                }
                else if (token.xgrktw.Equals(dttmlo.bbcvlm("", 59892)))
                {
                    done = (byte)dttmln.egwpxv(2) != 0;
                    handled = dttmln.egwpxv(2) != 0;
                }
                else if (token.xgrktw.Equals(dttmlo.bbcvlm("", 58029)))
                {
                    done = (byte)dttmln.egwpxv(2) != 0;
                    handled = dttmln.egwpxv(2) != 0;
                }
                else if (token.xgrktw.Equals(dttmlo.bbcvlm("", 62183)))
                {
                    done = (byte)dttmln.egwpxv(2) != 0;
                    handled = dttmln.egwpxv(2) != 0;
                }
                else if (token.xgrktw.Equals(dttmlo.bbcvlm("", 59371)))
                {
                    done = (byte)dttmln.egwpxv(2) != 0;
                    handled = dttmln.egwpxv(2) != 0;
                }
                else if (token.xgrktw.Equals(dttmlo.bbcvlm("", 63067)))
                {
                    // Writes only while saydis() is -1, and stores ajmgtw plus egwpxv(42); for
                    // ajmgtw 3 the stored value is 3 + egwpxv(42).
                    if (currentCell.saydis() == -1)
                        currentCell.saydis(token.ajmgtw() + dttmln.egwpxv(42));
                    done = (byte)dttmln.egwpxv(2) != 0;
                    handled = dttmln.egwpxv(2) != 0;
                }
                else if (token.xgrktw.Equals(dttmlo.bbcvlm("", 61918)))
                {
                    // Same offset as the guarded branch above, but applied unconditionally, so it
                    // replaces any earlier value.
                    currentCell.saydis(token.ajmgtw() + dttmln.egwpxv(42));
                    done = (byte)dttmln.egwpxv(2) != 0;
                    handled = dttmln.egwpxv(2) != 0;
                }
                else if (token.xgrktw.Equals(dttmlo.bbcvlm("", 60869)))
                {
                    done = (byte)dttmln.egwpxv(2) != 0;
                    handled = dttmln.egwpxv(2) != 0;
                }
                else if (token.xgrktw.Equals(dttmlo.bbcvlm("", 57969)))
                {
                    done = (byte)dttmln.egwpxv(2) != 0;
                    handled = dttmln.egwpxv(2) != 0;
                }
            }

            // Checked on its own, not as an else of the afcr block. One keyword only marks the
            // token handled; the other also sets done and calls afcs on the context.
            if (mjnrbx.afco())
            {
                if (token.xgrktw.Equals(dttmlo.bbcvlm("", 57586)))
                    handled = dttmln.egwpxv(2) != 0;
                if (token.xgrktw.Equals(dttmlo.bbcvlm("", 63413)))
                {
                    done = (byte)dttmln.egwpxv(2) != 0;
                    mjnrbx.afcs();
                    handled = dttmln.egwpxv(2) != 0;
                }
            }

            // Used only when no branch set done. mjnrbx.yjybza() values 0, 1 and 2 give egwpxv(2)
            // != 0, and any other value gives egwpxv(0) != 0.
            if (!done)
            {
                switch (mjnrbx.yjybza())
                {
                case 0:
                    handled = dttmln.egwpxv(2) != 0;
                    break;
                case 1:
                    handled = dttmln.egwpxv(2) != 0;
                    break;
                case 2:
                    handled = dttmln.egwpxv(2) != 0;
                    break;
                default:
                    handled = dttmln.egwpxv(0) != 0;
                    break;
                }
            }
            return handled;
        }

        /// <summary>
        /// Lowers depth first, so the table is finished by the call that brings depth to zero. The
        /// registry entry is written on each such call, but the table is handed on only while
        /// tableHandedOn is false.
        /// </summary>
        public override bool xsdyul()
        {
            depth -= dttmln.egwpxv(2);
            if (currentTable != null && depth == 0)
            {
                // The key is the table count as text and the value is afay() as text, so a later
                // table with the same count reuses the same key.
                registry.afce(tableCount.ToString(), currentTable.afay().ToString());
                if (!tableHandedOn)
                {
                    mjnrbx.afch().uerovn((dttkhk)currentTable);
                    tableHandedOn = true;
                }
            }
            return dttmln.egwpxv(2) != 0;
        }

        /// <summary>
        /// Always returns the same constant test result.
        /// </summary>
        public override bool xsdyum() => dttmln.egwpxv(2) != 0;

        /// <summary>
        /// value is ignored; the result is the same constant test.
        /// </summary>
        public override bool xsdyun(int value) => dttmln.egwpxv(2) != 0;

        /// <summary>
        /// Empty hook that xsdyui calls after rebinding.
        /// </summary>
        public override void xsdyup()
        {
        }
    }
}
