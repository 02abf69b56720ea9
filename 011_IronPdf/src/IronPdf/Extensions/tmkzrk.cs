/*
 * Builds table objects from a stream of keyword tokens, tracking the current table, the current
 * cell, a cell counter and a nesting depth. xmigvh matches each token's uhhbhf against looked-up
 * keyword strings and forwards token values to the current table (jvghaz, jvghba) or the current
 * cell (mtjdtd, mtjdtr, mtjdtw, mtjdtm, mtjdtl, mtjdts). xmigvj raises the nesting depth and
 * xmigvg lowers it. When xmigvg brings the depth back to zero, the table index and the table's
 * jvghas() value are stored in the registry, and the table is passed to rlybjg.uannos().gfbtcn if
 * it has not been passed yet. A table must exist, through the table-start keyword, before table or
 * cell keywords arrive.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class tmkzrk : tmkzrf
    {
        /// <summary>
        /// Cell that cell-level keywords write to, fetched by currentTable.jvghar(cellIndex) in the
        /// cell keyword branch. It stays null until that branch runs, so cell-level keywords depend
        /// on it having run first.
        /// </summary>
        private tmkzrx currentCell;
        /// <summary>
        /// Key under which the finished table is recorded in tableRegistry, converted with
        /// ToString. One keyword branch resets it and the table-start branch adds to it.
        /// </summary>
        private int tableIndex;
        /// <summary>
        /// Depth counter raised in xmigvj, lowered in xmigvg and reset in the table-start branch.
        /// The table is only recorded when xmigvg brings it to exactly zero.
        /// </summary>
        private int nestingLevel;
        /// <summary>
        /// Starts at -1 and is set back to -1 when a new table starts. The cell keyword adds to it
        /// before using it as the index passed to jvghar.
        /// </summary>
        private int cellIndex = -1;
        /// <summary>
        /// Comes from context.uannoo() in the context constructor and stays null in the
        /// parameterless one, where xmigvg's registry call needs a non-null value.
        /// </summary>
        private tmkzqv tableRegistry;
        /// <summary>
        /// Table being built. It is replaced by a new tmkzrv on each table start and read by every
        /// table and cell keyword.
        /// </summary>
        private tmkzrv currentTable;
        /// <summary>
        /// Set true only in xmigvg after passing the table on, and reset when a new table starts,
        /// so xmigvg passes each table at most once.
        /// </summary>
        private bool tableHandedOn;
        /// <summary>
        /// Passes a null context to the base class and leaves tableRegistry null.
        /// </summary>
        public tmkzrk() : base((tmkzqw)null)
        {
        }
        public tmkzrk(tmkzqw context) : base(context)
        {
            tableRegistry = context.uannoo();
        }
        /// <summary>
        /// Passes a table that xmigvg has not handed on to gfbtcn, but leaves tableHandedOn
        /// unchanged, so a later xmigvg at depth zero passes it again.
        /// </summary>
        public override bool xmigve()
        {
            if (currentTable != null && !tableHandedOn) {
                rlybjg.uannos().gfbtcn(currentTable);
            }
            return tmless.cilcdv(2) != 0;
        }
        /// <summary>
        /// The argument is ignored; only the fixed result is returned.
        /// </summary>
        public override bool xmigvf(int value)
        {
            return tmless.cilcdv(2) != 0;
        }
        public override bool xmigvg()
        {
            // Lowering the depth comes before the zero check, so the table is recorded on the
            // xmigvg call that balances the first xmigvj.
            nestingLevel = nestingLevel - tmless.cilcdv(2);
            if (currentTable != null && nestingLevel == 0) {
                // Records the table index and the table's jvghas() value, both as strings, under
                // the registry from the context.
                tableRegistry.rvaegn(tableIndex.ToString(), currentTable.jvghas().ToString());
                if (!tableHandedOn) {
                    rlybjg.uannos().gfbtcn(currentTable);
                    tableHandedOn = true;
                }
            }
            return tmless.cilcdv(2) != 0;
        }
        /// <summary>
        /// Compares the token name with each keyword string in turn and takes the first matching
        /// branch. handled marks the token as consumed; when it stays false, the result comes from
        /// rlybjg.uannoj() at the end.
        /// </summary>
        public override bool xmigvh(tmkzrq token)
        {
            bool result = tmless.cilcdv(2) != 0;
            // Starts unhandled. Each matching branch that sets handled skips the fallback at the
            // end.
            bool handled = (byte)tmless.cilcdv(0) != 0;
            int value;
            int state;
            // Table keywords are matched only while rlybjg.uannpd() is true. Otherwise only the
            // second group and the fallback apply.
            if (rlybjg.uannpd()) {
                handled = (byte)tmless.cilcdv(2) != 0;
                // This branch resets tableIndex without setting handled, so the fallback still
                // decides the result.
                if (token.uhhbhf.Equals(tmlesr.cilcds(486020))) {
                    result = tmless.cilcdv(2) != 0;
                    tableIndex = tmless.cilcdv(0);
                } else if (token.uhhbhf.Equals(tmlesr.cilcds(486030))) {
                    handled = (byte)tmless.cilcdv(2) != 0;
                    result = tmless.cilcdv(2) != 0;
                } else if (token.uhhbhf.Equals(tmlesr.cilcds(486066))) {
                    handled = (byte)tmless.cilcdv(2) != 0;
                    // Table-start sequence: each pass XORs the state with a looked-up value and
                    // runs the matching case until the breaking case is reached. The cases reset
                    // cellIndex and nestingLevel, create a fresh table, clear tableHandedOn,
                    // advance tableIndex and call jvghaz.
                    state = tmlbjg.hmjdan(97);
                    while (true) {
                        state = state ^ tmless.cilcdv(1212);
                        switch (state) {
                        default:
                            state = tmlbjg.hmjdan(97);
                            continue;
                        case -178:
                            result = tmless.cilcdv(2) != 0;
                            state = -7;
                            continue;
                        case -177:
                            cellIndex = -1;
                            state = -2;
                            continue;
                        case -176:
                            nestingLevel = tmless.cilcdv(0);
                            state = -30;
                            continue;
                        case -175:
                            // The new table takes the place of the old reference, so a previous
                            // table not yet given to gfbtcn is no longer held here.
                            currentTable = new tmkzrv(rlybjg.uannos());
                            tableHandedOn = false;
                            state = -8;
                            continue;
                        case -174:
                            tableIndex = tableIndex + tmless.cilcdv(2);
                            state = -4;
                            continue;
                        case -173:
                            state = -1;
                            continue;
                        case -172:
                            currentTable.jvghaz(tmless.cilcdv(0));
                            state = -29;
                            continue;
                        case -171:
                            break;
                        }
                        break;
                    }
                } else if (token.uhhbhf.Equals(tmlesr.cilcds(486079))) {
                    handled = (byte)tmless.cilcdv(2) != 0;
                    result = tmless.cilcdv(2) != 0;
                } else if (token.uhhbhf.Equals(tmlesr.cilcds(486062))) {
                    // The jvghaz argument depends on the token flag uhhbhh together with its text
                    // uhhbhl matching a looked-up string. Any other combination takes the else
                    // value.
                    if (token.uhhbhh && token.uhhbhl == tmlesr.cilcds(485969)) {
                        currentTable.jvghaz(tmless.cilcdv(2));
                    } else {
                        currentTable.jvghaz(tmless.cilcdv(0));
                    }
                    handled = (byte)tmless.cilcdv(2) != 0;
                    result = tmless.cilcdv(2) != 0;
                } else if (token.uhhbhf.Equals(tmlesr.cilcds(485971))) {
                    currentTable.jvghaz(tmless.cilcdv(4));
                    handled = (byte)tmless.cilcdv(2) != 0;
                    result = tmless.cilcdv(2) != 0;
                } else if (token.uhhbhf.Equals(tmlesr.cilcds(485958))) {
                    handled = (byte)tmless.cilcdv(2) != 0;
                    result = tmless.cilcdv(2) != 0;
                } else if (token.uhhbhf.Equals(tmlesr.cilcds(486005))) {
                    handled = (byte)tmless.cilcdv(2) != 0;
                    result = tmless.cilcdv(2) != 0;
                } else if (token.uhhbhf.Equals(tmlesr.cilcds(486012))) {
                    // Passes the token's raw text uhhbhl to the table rather than a numeric value.
                    currentTable.jvghba(token.uhhbhl);
                    handled = (byte)tmless.cilcdv(2) != 0;
                    result = tmless.cilcdv(2) != 0;
                } else if (token.uhhbhf.Equals(tmlesr.cilcds(485989))) {
                    handled = (byte)tmless.cilcdv(2) != 0;
                    result = tmless.cilcdv(2) != 0;
                } else if (token.uhhbhf.Equals(tmlesr.cilcds(485993))) {
                    handled = (byte)tmless.cilcdv(2) != 0;
                    result = tmless.cilcdv(2) != 0;
                } else if (token.uhhbhf.Equals(tmlesr.cilcds(485919))) {
                    // Advances cellIndex before the sequence below fetches the cell at that index,
                    // resets a flag on it through mtjdtw, and marks the token handled.
                    cellIndex = cellIndex + tmless.cilcdv(2);
                    state = tmless.cilcdv(85);
                    while (true) {
                        state = state ^ tmless.cilcdv(1208);
                        switch (state) {
                        default:
                            state = tmless.cilcdv(85);
                            continue;
                        case 175:
                            currentCell = currentTable.jvghar(cellIndex);
                            state = 3;
                            continue;
                        case 176:
                            currentCell.mtjdtw(tmless.cilcdv(0) != 0);
                            state = 1;
                            continue;
                        case 177:
                            result = tmless.cilcdv(2) != 0;
                            state = 7;
                            continue;
                        case 178:
                            handled = (byte)tmless.cilcdv(2) != 0;
                            state = 2;
                            continue;
                        case 179:
                            state = 0;
                            continue;
                        case 180:
                            break;
                        }
                        break;
                    }
                } else if (token.uhhbhf.Equals(tmlesr.cilcds(485889))) {
                    // Applies only while mtjdsl() still returns -1, so this keyword never
                    // overrides a value already set. Token values 0, 1 and 2 map to three
                    // settings, and any other value leaves the cell unchanged.
                    if (currentCell.mtjdsl() == -1) {
                        value = token.ydyofx();
                        switch (value) {
                        case 0:
                            currentCell.mtjdtd(tmless.cilcdv(0));
                            break;
                        case 1:
                            currentCell.mtjdtd(tmless.cilcdv(2));
                            break;
                        case 2:
                            currentCell.mtjdtd(tmless.cilcdv(4));
                            break;
                        }
                    }
                    handled = (byte)tmless.cilcdv(2) != 0;
                    result = tmless.cilcdv(2) != 0;
                } else if (token.uhhbhf.Equals(tmlesr.cilcds(485897))) {
                    // Same 0/1/2 mapping as the previous branch but without the -1 check, so it
                    // overwrites any earlier setting.
                    value = token.ydyofx();
                    switch (value) {
                    case 0:
                        currentCell.mtjdtd(tmless.cilcdv(0));
                        break;
                    case 1:
                        currentCell.mtjdtd(tmless.cilcdv(2));
                        break;
                    case 2:
                        currentCell.mtjdtd(tmless.cilcdv(4));
                        break;
                    }
                    handled = (byte)tmless.cilcdv(2) != 0;
                    result = tmless.cilcdv(2) != 0;
                } else if (token.uhhbhf.Equals(tmlesr.cilcds(485938))) {
                    // Forwards the token's numeric value to the cell unchanged.
                    currentCell.mtjdtr(token.ydyofx());
                    handled = (byte)tmless.cilcdv(2) != 0;
                    result = tmless.cilcdv(2) != 0;
                } else if (token.uhhbhf.Equals(tmlesr.cilcds(485927))) {
                    currentCell.mtjdtw(tmless.cilcdv(2) != 0);
                    handled = (byte)tmless.cilcdv(2) != 0;
                    result = tmless.cilcdv(2) != 0;
                } else if (token.uhhbhf.Equals(tmlesr.cilcds(486356))) {
                    // This and the similar branches below only mark the token consumed, so these
                    // keywords are accepted without changing the table or cell.
                    handled = (byte)tmless.cilcdv(2) != 0;
                    result = tmless.cilcdv(2) != 0;
                } else if (token.uhhbhf.Equals(tmlesr.cilcds(486365))) {
                    handled = (byte)tmless.cilcdv(2) != 0;
                    result = tmless.cilcdv(2) != 0;
                } else if (token.uhhbhf.Equals(tmlesr.cilcds(486343))) {
                    handled = (byte)tmless.cilcdv(2) != 0;
                    result = tmless.cilcdv(2) != 0;
                } else if (token.uhhbhf.Equals(tmlesr.cilcds(486390))) {
                    handled = (byte)tmless.cilcdv(2) != 0;
                    result = tmless.cilcdv(2) != 0;
                } else if (token.uhhbhf.Equals(tmlesr.cilcds(486393))) {
                    handled = (byte)tmless.cilcdv(2) != 0;
                    result = tmless.cilcdv(2) != 0;
                } else if (token.uhhbhf.Equals(tmlesr.cilcds(486381))) {
                    handled = (byte)tmless.cilcdv(2) != 0;
                    result = tmless.cilcdv(2) != 0;
                } else if (token.uhhbhf.Equals(tmlesr.cilcds(486295))) {
                    // Forwards the numeric token value to the cell through mtjdtm.
                    currentCell.mtjdtm(token.ydyofx());
                    handled = (byte)tmless.cilcdv(2) != 0;
                    result = tmless.cilcdv(2) != 0;
                } else if (token.uhhbhf.Equals(tmlesr.cilcds(486299))) {
                    // Passes true only when the token text equals the looked-up string.
                    currentCell.mtjdtl(token.uhhbhl == tmlesr.cilcds(485969));
                    handled = (byte)tmless.cilcdv(2) != 0;
                    result = tmless.cilcdv(2) != 0;
                } else if (token.uhhbhf.Equals(tmlesr.cilcds(486286))) {
                    handled = (byte)tmless.cilcdv(2) != 0;
                    result = tmless.cilcdv(2) != 0;
                } else if (token.uhhbhf.Equals(tmlesr.cilcds(486333))) {
                    handled = (byte)tmless.cilcdv(2) != 0;
                    result = tmless.cilcdv(2) != 0;
                } else if (token.uhhbhf.Equals(tmlesr.cilcds(486308))) {
                    handled = (byte)tmless.cilcdv(2) != 0;
                    result = tmless.cilcdv(2) != 0;
                } else if (token.uhhbhf.Equals(tmlesr.cilcds(486313))) {
                    handled = (byte)tmless.cilcdv(2) != 0;
                    result = tmless.cilcdv(2) != 0;
                } else if (token.uhhbhf.Equals(tmlesr.cilcds(486228))) {
                    handled = (byte)tmless.cilcdv(2) != 0;
                    result = tmless.cilcdv(2) != 0;
                } else if (token.uhhbhf.Equals(tmlesr.cilcds(486231))) {
                    handled = (byte)tmless.cilcdv(2) != 0;
                    result = tmless.cilcdv(2) != 0;
                } else if (token.uhhbhf.Equals(tmlesr.cilcds(486233))) {
                    handled = (byte)tmless.cilcdv(2) != 0;
                    result = tmless.cilcdv(2) != 0;
                } else if (token.uhhbhf.Equals(tmlesr.cilcds(486212))) {
                    // Sets the value only while mtjdsx() is still -1, adding a fixed looked-up
                    // offset to the token value. An earlier setting is kept.
                    if (currentCell.mtjdsx() == -1) {
                        currentCell.mtjdts(token.ydyofx() + tmless.cilcdv(2159));
                    }
                    handled = (byte)tmless.cilcdv(2) != 0;
                    result = tmless.cilcdv(2) != 0;
                } else if (token.uhhbhf.Equals(tmlesr.cilcds(486221))) {
                    // Unlike the previous branch, this one always overwrites the value with the
                    // token value plus the same offset, then marks the token handled.
                    currentCell.mtjdts(token.ydyofx() + tmless.cilcdv(2159));
                    state = tmless.cilcdv(74);
                    while (true) {
                        state = state ^ tmless.cilcdv(3505);
                        switch (state) {
                        default:
                            state = tmless.cilcdv(74);
                            continue;
                        case 183:
                            result = tmless.cilcdv(2) != 0;
                            state = 12;
                            continue;
                        case 184:
                            handled = (byte)tmless.cilcdv(2) != 0;
                            state = 1;
                            continue;
                        case 185:
                            state = 15;
                            continue;
                        case 186:
                            break;
                        }
                        break;
                    }
                } else if (token.uhhbhf.Equals(tmlesr.cilcds(486263))) {
                    handled = (byte)tmless.cilcdv(2) != 0;
                    result = tmless.cilcdv(2) != 0;
                } else if (token.uhhbhf.Equals(tmlesr.cilcds(486247))) {
                    handled = (byte)tmless.cilcdv(2) != 0;
                    result = tmless.cilcdv(2) != 0;
                }
            }
            // Checked after the table group regardless of whether a table keyword matched, and
            // only while rlybjg.uannpc() is true.
            if (rlybjg.uannpc()) {
                if (token.uhhbhf.Equals(tmlesr.cilcds(486164))) {
                    result = tmless.cilcdv(2) != 0;
                }
                if (token.uhhbhf.Equals(tmlesr.cilcds(486172))) {
                    handled = (byte)tmless.cilcdv(2) != 0;
                    // Notifies rlybjg through uannpy after marking this keyword consumed.
                    rlybjg.uannpy();
                    result = tmless.cilcdv(2) != 0;
                }
            }
            // For unconsumed tokens, uannoj() values 0, 1 and 2 give one result, and any other
            // value gives the alternative.
            if (!handled) {
                value = rlybjg.uannoj();
                switch (value) {
                case 0:
                    result = tmless.cilcdv(2) != 0;
                    break;
                case 1:
                    result = tmless.cilcdv(2) != 0;
                    break;
                case 2:
                    result = tmless.cilcdv(2) != 0;
                    break;
                default:
                    result = tmless.cilcdv(0) != 0;
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// Returns the fixed result without touching any state.
        /// </summary>
        public override bool xmigvi()
        {
            return tmless.cilcdv(2) != 0;
        }
        public override bool xmigvj()
        {
            // Each call deepens nesting. It must be balanced by xmigvg for the table to be
            // recorded.
            nestingLevel = nestingLevel + tmless.cilcdv(2);
            return tmless.cilcdv(2) != 0;
        }
        /// <summary>
        /// Does nothing.
        /// </summary>
        public override void xmigvl()
        {
        }
    }
}
