/*
 * Reorders the bytes of shorts, ints, ulongs, doubles, and arrays of shorts, ints and longs in
 * place. Each routine splits a value into a small scratch byte array, moves slots around through
 * one saved byte, and rebuilds the value from masked, shifted slots. Every routine is a loop over
 * a step switch whose dispatch variables are XORed with values from ubepde, ubepbm, ubemjd,
 * ubemei, ubemog and ubeopz.ffnjji, so those lookups decide the order of work, not the order of
 * the cases in the source. rshvoa picks the ulong, int or short routine from its flags, and rshvob
 * breaks a double into two ints and passes them through rshvog. Each routine keeps its buffer and
 * temporaries in locals, so calls share no state.
 */
using System;
namespace IronPdf.Extensions
{
    internal partial class ubelhh : IDisposable
    {
        /// <summary>
        /// Rewrites a short in place. Its low byte goes into slot sqfaer(0) and the byte at shift
        /// sqfaer(7) goes into slot sqfaer(1). The slots are exchanged through saved, and value is
        /// rebuilt from slot sqfaer(0) masked with sqfaer(27), plus slot sqfaer(1) masked and
        /// shifted back. rshvoa calls it for its short path, and rshvod repeats the same moves for
        /// each array element.
        /// </summary>
        public static void rshvnx(ref short value)
        {
            // Holds one byte during the three-move exchange: it receives slot sqfaer(1) before
            // that slot is overwritten, and is later written into slot sqfaer(0).
            byte saved = default(byte);
            // The buffer is sized by sqfaer(2) and starts zeroed, so a slot read before it is
            // written adds nothing to the rebuilt value.
            byte[] bytes = new byte[ubepde.sqfaer(2)];
            // action chooses the byte operation run in step 4. Every operation case stores a new
            // action, and step 0 XORs it with sqfaer(365), so the stored literals are coded and
            // are not the case labels they lead to.
            int action = ubepde.sqfaer(28);
            // route is checked in step 3. Only route 176 (route minus 175 equal to 1) reaches the
            // byte operations in step 4.
            int route = 30;
            int selector = 0;
            int step = 1;
            // The only exit from this loop is the return in action case 176. Every other path sets
            // a step and continues.
            while (true)
            {
                switch (step)
                {
                    // Step 0 runs after every completed byte operation. It re-keys action, reloads
                    // route from sqfaer(90) and sets selector to -15 before handing over to step
                    // 2.
                    case 0:
                        action ^= ubepde.sqfaer(365);
                        route = ubepde.sqfaer(90);
                        selector = -15;
                        step = 2;
                        continue;
                    // Step 1 is the entry step and also the retry step. It XORs route with
                    // sqfaer(365) and reseeds selector from ubepbm.qhsiug(105).
                    case 1:
                        route ^= ubepde.sqfaer(365);
                        selector = ubepbm.qhsiug(105);
                        step = 2;
                        continue;
                    // Step 2 XORs selector with sqfaer(485) and adds 169 to choose a move. Case 0
                    // advances to step 3 and case 3 returns to step 1. The other cases change
                    // selector or route and loop again inside step 2.
                    case 2:
                        selector ^= ubepde.sqfaer(485);
                        // For example, a selector of -169 after the XOR gives case 0 and moves on
                        // to step 3, while -166 gives case 3 and goes back to step 1.
                        switch (selector + 169)
                        {
                            case 0:
                                step = 3;
                                continue;
                            case 1:
                                selector = -13;
                                continue;
                            case 2:
                                route = ubepde.sqfaer(90);
                                selector = -15;
                                continue;
                            case 3:
                                step = 1;
                                continue;
                            default:
                                selector = ubepbm.qhsiug(105);
                                continue;
                        }
                    // Step 3 subtracts 175 from route. Route 176 enters step 4 and route 178 goes
                    // to step 0. Routes 175 and 177 restart through step 1, and any other value
                    // reseeds selector from ubemei.bskurd(123).
                    case 3:
                        switch (route - 175)
                        {
                            case 0:
                                route = 3;
                                step = 1;
                                continue;
                            case 1:
                                step = 4;
                                continue;
                            case 2:
                                // Restores action and route to the values they had at entry, so
                                // the sequence starts again from step 1.
                                action = ubepde.sqfaer(28);
                                route = 30;
                                step = 1;
                                continue;
                            case 3:
                                step = 0;
                                continue;
                            default:
                                selector = ubemei.bskurd(123);
                                step = 2;
                                continue;
                        }
                    // Step 4 performs one byte operation per pass and then returns to step 0,
                    // which derives the next action from the value just stored.
                    case 4:
                        switch (action)
                        {
                            case 168:
                                // Adds slot sqfaer(1), masked with sqfaer(27) and shifted left by
                                // sqfaer(7), on top of value. Case 173 assigns value rather than
                                // adding to it, so this addition only survives if it runs after
                                // case 173.
                                value = (short)(value + (short)((bytes[ubepde.sqfaer(1)] & ubepde.sqfaer(27)) << ubepde.sqfaer(7)));
                                action = 28;
                                step = 0;
                                continue;
                            case 169:
                                // The cast keeps just the low eight bits of value, so a negative
                                // short gives the same byte as its unsigned pattern.
                                bytes[ubepde.sqfaer(0)] = (byte)value;
                                action = 2;
                                step = 0;
                                continue;
                            case 170:
                                // Saves slot sqfaer(1) before case 172 overwrites it, so neither
                                // byte is lost in the exchange.
                                saved = bytes[ubepde.sqfaer(1)];
                                action = 0;
                                step = 0;
                                continue;
                            case 171:
                                // Only moves to the next action; no data changes in this case.
                                action = 7;
                                step = 0;
                                continue;
                            case 172:
                                // Copies slot sqfaer(0) over slot sqfaer(1). This is the middle
                                // move of the exchange through saved.
                                bytes[ubepde.sqfaer(1)] = bytes[ubepde.sqfaer(0)];
                                action = 3;
                                step = 0;
                                continue;
                            case 173:
                                // Starts the rebuild by assignment, which drops everything value
                                // held before. The masked byte cannot be negative.
                                value = (short)(bytes[ubepde.sqfaer(0)] & ubepde.sqfaer(27));
                                action = 4;
                                step = 0;
                                continue;
                            case 174:
                                // value is promoted to int and shifted arithmetically, so the sign
                                // bit is copied downward. The byte cast then keeps only the low
                                // eight bits of the shifted result.
                                bytes[ubepde.sqfaer(1)] = (byte)(value >> ubepde.sqfaer(7));
                                action = 6;
                                step = 0;
                                continue;
                            case 175:
                                // Finishes the exchange by writing the byte kept in saved into
                                // slot sqfaer(0).
                                bytes[ubepde.sqfaer(0)] = saved;
                                action = 1;
                                step = 0;
                                continue;
                            case 176:
                                // The only return. value holds whatever the rebuild cases left in
                                // it.
                                return;
                            default:
                                // An action with no matching case does not throw. It sends control
                                // back through step 1 with route 29.
                                route = 29;
                                step = 1;
                                continue;
                        }
                }
            }
        }
        /// <summary>
        /// Does for an int what rshvnx does for a short, using four slots. value's bytes are taken
        /// at shifts 0, sqfaer(7), sqfaer(37) and sqfaer(86), moved between slots through saved,
        /// and reassembled by assigning one masked slot and adding the other three shifted back.
        /// rshvoa calls it on the int path.
        /// </summary>
        public static void rshvny(ref int value)
        {
            // Carries one byte between the moves that rearrange the four slots. It is reloaded in
            // cases -167 and -162 and written out in -165 and -160.
            byte saved = default(byte);
            // The buffer is sized by sqfaer(3) and must hold slots sqfaer(0), sqfaer(1), sqfaer(2)
            // and sqfaer(6); any index beyond its length throws IndexOutOfRangeException.
            byte[] bytes = new byte[ubepde.sqfaer(3)];
            // action starts from ubepbm.qhsiug(107), is XORed with sqfaer(483) in step 0, and then
            // picks one of the operations in step 4.
            int action = ubepbm.qhsiug(107);
            int route = -15;
            int selector = 0;
            int step = 1;
            while (true)
            {
                switch (step)
                {
                    // Step 0 follows each operation. It re-keys action and reloads route and
                    // selector from the same lookups used in step 2 case 1.
                    case 0:
                        action ^= ubepde.sqfaer(483);
                        route = ubemjd.egohrb(136);
                        selector = ubepbm.qhsiug(100);
                        step = 2;
                        continue;
                    // Entry step: XORs route with sqfaer(481) and reseeds selector from
                    // ubemjd.egohrb(136).
                    case 1:
                        route ^= ubepde.sqfaer(481);
                        selector = ubemjd.egohrb(136);
                        step = 2;
                        continue;
                    // Step 2 XORs selector with sqfaer(981) and adds 175. A result of 0 goes to
                    // step 3, 3 goes back to step 1, and other results reseed selector and stay
                    // here.
                    case 2:
                        selector ^= ubepde.sqfaer(981);
                        switch (selector + 175)
                        {
                            case 0:
                                step = 3;
                                continue;
                            case 1:
                                route = ubemjd.egohrb(136);
                                selector = ubepbm.qhsiug(100);
                                continue;
                            case 2:
                                selector = -4;
                                continue;
                            case 3:
                                step = 1;
                                continue;
                            default:
                                selector = ubemjd.egohrb(136);
                                continue;
                        }
                    // Step 3 adds 171 to route. Only route -169 (case 2) reaches step 4; -168
                    // restarts from the entry values and -171 returns to step 1 after setting
                    // route to -4.
                    case 3:
                        switch (route + 171)
                        {
                            case 0:
                                route = -4;
                                step = 1;
                                continue;
                            case 1:
                                action = ubepbm.qhsiug(107);
                                route = -15;
                                step = 1;
                                continue;
                            case 2:
                                step = 4;
                                continue;
                            case 3:
                                step = 0;
                                continue;
                            default:
                                selector = -3;
                                step = 2;
                                continue;
                        }
                    // Step 4 runs one move between value and the slots, then returns to step 0 for
                    // the next action.
                    case 4:
                        switch (action)
                        {
                            case -170:
                                action = -4;
                                step = 0;
                                continue;
                            case -169:
                                // Assigns the masked slot sqfaer(0) byte, replacing value
                                // entirely. Cases -164, -158 and -157 add on top of it, so they
                                // must run after this case.
                                value = bytes[ubepde.sqfaer(0)] & ubepde.sqfaer(27);
                                action = -55;
                                step = 0;
                                continue;
                            case -168:
                                // Copies slot sqfaer(0) into slot sqfaer(6), one link in the chain
                                // of moves that rearranges the four slots.
                                bytes[ubepde.sqfaer(6)] = bytes[ubepde.sqfaer(0)];
                                action = -15;
                                step = 0;
                                continue;
                            case -167:
                                // Keeps slot sqfaer(2) in saved before case -156 overwrites it
                                // with slot sqfaer(1).
                                saved = bytes[ubepde.sqfaer(2)];
                                action = -50;
                                step = 0;
                                continue;
                            case -166:
                                // Extracts the byte at shift sqfaer(37). The int shift is
                                // arithmetic, but the cast keeps only its low eight bits.
                                bytes[ubepde.sqfaer(2)] = (byte)(value >> ubepde.sqfaer(37));
                                action = -53;
                                step = 0;
                                continue;
                            case -165:
                                bytes[ubepde.sqfaer(0)] = saved;
                                action = -13;
                                step = 0;
                                continue;
                            case -164:
                                // The byte is promoted to int as 0 to 255 before the shift, so it
                                // never brings in sign bits, even though this addition has no
                                // mask.
                                value = value + (bytes[ubepde.sqfaer(6)] << ubepde.sqfaer(86));
                                action = -49;
                                step = 0;
                                continue;
                            case -163:
                                // The byte cast keeps only the lowest byte of value.
                                bytes[ubepde.sqfaer(0)] = (byte)value;
                                action = -11;
                                step = 0;
                                continue;
                            case -162:
                                saved = bytes[ubepde.sqfaer(6)];
                                action = -14;
                                step = 0;
                                continue;
                            case -161:
                                // Extracts the byte at shift sqfaer(7) into slot sqfaer(1).
                                bytes[ubepde.sqfaer(1)] = (byte)(value >> ubepde.sqfaer(7));
                                action = -16;
                                step = 0;
                                continue;
                            case -160:
                                bytes[ubepde.sqfaer(1)] = saved;
                                action = -3;
                                step = 0;
                                continue;
                            case -159:
                                // Extracts the byte at shift sqfaer(86). It must be read before
                                // case -201 replaces value, or it would come from the rebuilt
                                // value.
                                bytes[ubepde.sqfaer(6)] = (byte)(value >> ubepde.sqfaer(86));
                                action = -12;
                                step = 0;
                                continue;
                            case -158:
                                // Adds slot sqfaer(2) shifted back by sqfaer(37). The next action
                                // comes from ubeopz.ffnjji.uuavnf(135) rather than a literal.
                                value = value + ((bytes[ubepde.sqfaer(2)] & ubepde.sqfaer(27)) << ubepde.sqfaer(37));
                                action = ubeopz.ffnjji.uuavnf(135);
                                step = 0;
                                continue;
                            case -157:
                                // Adds slot sqfaer(1) shifted by sqfaer(7). Like the other
                                // additions, it relies on case -169 having set the base value
                                // first.
                                value = value + ((bytes[ubepde.sqfaer(1)] & ubepde.sqfaer(27)) << ubepde.sqfaer(7));
                                action = -56;
                                step = 0;
                                continue;
                            case -156:
                                // Copies slot sqfaer(1) into slot sqfaer(2). This is safe only
                                // after saved has captured slot sqfaer(2) in case -167.
                                bytes[ubepde.sqfaer(2)] = bytes[ubepde.sqfaer(1)];
                                action = -54;
                                step = 0;
                                continue;
                            case -155:
                                // The only exit; value keeps what the rebuild produced.
                                return;
                            default:
                                // An action with no matching case resets route to -1 and retries
                                // through step 1 instead of throwing.
                                route = -1;
                                step = 1;
                                continue;
                        }
                }
            }
        }
        /// <summary>
        /// Rewrites a ulong in place using eight slots. A main switch in step 0 runs two moves per
        /// case, and cases 0 and 4 hand off to secondary switches in steps 1 and 2, which add one
        /// more slot and may set the next action before returning. rshvoa calls it when wholeValue
        /// is true.
        /// </summary>
        private static void rshvnz(ref ulong value)
        {
            byte saved = default(byte);
            // The buffer is sized by sqfaer(7) and is indexed at sqfaer(0), 1, 2, 3, 6, 28, 34 and
            // 35; each of these must fall within its length.
            byte[] bytes = new byte[ubepde.sqfaer(7)];
            // action starts from ubemog.rqlerz(178), and every pass of step 0 XORs it with
            // sqfaer(981) before dispatching.
            int action = ubemog.rqlerz(178);
            // inner drives steps 1 and 2. It is seeded by cases 0 and 4 and XORed again on every
            // pass through those steps.
            int inner = 0;
            int step = 0;
            while (true)
            {
                switch (step)
                {
                    // Step 0 adds 171 to the re-keyed action to select a case. Cases 0 and 4 leave
                    // for steps 1 and 2, case 15 returns, and the rest stay in step 0.
                    case 0:
                        action ^= ubepde.sqfaer(981);
                        switch (action + 171)
                        {
                            case 0:
                                // Here the ulong cast comes before the shift, so the shift count
                                // is reduced modulo 64, not 32, and the byte can reach the upper
                                // half.
                                value = value + ((ulong)(bytes[ubepde.sqfaer(3)] & ubepde.sqfaer(27)) << ubepde.sqfaer(38));
                                inner = ubepde.sqfaer(35);
                                step = 1;
                                continue;
                            case 1:
                                // Takes two bytes at once, at shifts sqfaer(38) and sqfaer(98).
                                // Casting a ulong to byte keeps its low eight bits.
                                bytes[ubepde.sqfaer(3)] = (byte)(value >> ubepde.sqfaer(38));
                                bytes[ubepde.sqfaer(28)] = (byte)(value >> ubepde.sqfaer(98));
                                action = -11;
                                continue;
                            case 2:
                                // Starts an exchange: slot sqfaer(28) goes to saved before slot
                                // sqfaer(2) is copied over it.
                                saved = bytes[ubepde.sqfaer(28)];
                                bytes[ubepde.sqfaer(28)] = bytes[ubepde.sqfaer(2)];
                                action = -13;
                                continue;
                            case 3:
                                // Extracts the bytes at shifts sqfaer(37) and sqfaer(86). These
                                // reads must come before case 12 reassigns value.
                                bytes[ubepde.sqfaer(2)] = (byte)(value >> ubepde.sqfaer(37));
                                bytes[ubepde.sqfaer(6)] = (byte)(value >> ubepde.sqfaer(86));
                                action = -7;
                                continue;
                            case 4:
                                // Adds slot sqfaer(34) at shift sqfaer(101), then passes control
                                // to step 2 with inner seeded from sqfaer(16).
                                value = value + ((ulong)(bytes[ubepde.sqfaer(34)] & ubepde.sqfaer(27)) << ubepde.sqfaer(101));
                                inner = ubepde.sqfaer(16);
                                step = 2;
                                continue;
                            case 5:
                                // Extracts the bytes at shifts sqfaer(101) and sqfaer(109) into
                                // slots sqfaer(34) and sqfaer(35).
                                bytes[ubepde.sqfaer(34)] = (byte)(value >> ubepde.sqfaer(101));
                                bytes[ubepde.sqfaer(35)] = (byte)(value >> ubepde.sqfaer(109));
                                action = -16;
                                continue;
                            case 6:
                                // Each of these two-move cases finishes one exchange and begins
                                // the next, so saved passes its byte straight from one pair of
                                // slots to another.
                                bytes[ubepde.sqfaer(34)] = bytes[ubepde.sqfaer(1)];
                                bytes[ubepde.sqfaer(1)] = saved;
                                action = -8;
                                continue;
                            case 7:
                                // Puts saved back into slot sqfaer(2) and immediately reloads
                                // saved from slot sqfaer(3) for the following exchange.
                                bytes[ubepde.sqfaer(2)] = saved;
                                saved = bytes[ubepde.sqfaer(3)];
                                action = -52;
                                continue;
                            case 8:
                                // Only chooses the next action; no data moves.
                                action = -14;
                                continue;
                            case 9:
                                // Adds two slots in one case, at shifts sqfaer(37) and sqfaer(86).
                                value = value + ((ulong)(bytes[ubepde.sqfaer(2)] & ubepde.sqfaer(27)) << ubepde.sqfaer(37));
                                value = value + ((ulong)(bytes[ubepde.sqfaer(6)] & ubepde.sqfaer(27)) << ubepde.sqfaer(86));
                                action = -6;
                                continue;
                            case 10:
                                // Saves slot sqfaer(35), then overwrites it with slot sqfaer(0).
                                saved = bytes[ubepde.sqfaer(35)];
                                bytes[ubepde.sqfaer(35)] = bytes[ubepde.sqfaer(0)];
                                action = -51;
                                continue;
                            case 11:
                                // Writes the lowest byte and the byte at shift sqfaer(7). Like the
                                // other extractions, this must run before case 12 replaces value.
                                bytes[ubepde.sqfaer(0)] = (byte)value;
                                bytes[ubepde.sqfaer(1)] = (byte)(value >> ubepde.sqfaer(7));
                                action = -9;
                                continue;
                            case 12:
                                // Replaces value with the masked slot sqfaer(0) byte, then adds
                                // slot sqfaer(1). Cases 0, 4 and 9 and the additions in steps 1
                                // and 2 only add on top of this, so it must come first.
                                value = bytes[ubepde.sqfaer(0)] & (ulong)ubepde.sqfaer(27);
                                value = value + ((ulong)(bytes[ubepde.sqfaer(1)] & ubepde.sqfaer(27)) << ubepde.sqfaer(7));
                                action = -15;
                                continue;
                            case 13:
                                // Writes saved into slot sqfaer(0) and then reloads saved from
                                // slot sqfaer(34).
                                bytes[ubepde.sqfaer(0)] = saved;
                                saved = bytes[ubepde.sqfaer(34)];
                                action = -12;
                                continue;
                            case 14:
                                // Copies slot sqfaer(6) into slot sqfaer(3) and puts saved into
                                // slot sqfaer(6), finishing another exchange.
                                bytes[ubepde.sqfaer(3)] = bytes[ubepde.sqfaer(6)];
                                bytes[ubepde.sqfaer(6)] = saved;
                                action = -50;
                                continue;
                            case 15:
                                // The only return; value holds the reassembled 64-bit result.
                                return;
                            default:
                                // An unknown action is reset to its entry value instead of
                                // throwing.
                                action = ubemog.rqlerz(178);
                                continue;
                        }
                    // Step 1 XORs inner with sqfaer(481). Case 176 returns to step 0, case 173
                    // sets a new action, and other values are reseeded.
                    case 1:
                        inner ^= ubepde.sqfaer(481);
                        switch (inner)
                        {
                            case 173:
                                action = -10;
                                inner = 25;
                                continue;
                            case 174:
                                // Adds slot sqfaer(28) at shift sqfaer(98), on top of the base
                                // value set by case 12.
                                value = value + ((ulong)(bytes[ubepde.sqfaer(28)] & ubepde.sqfaer(27)) << ubepde.sqfaer(98));
                                inner = 4;
                                continue;
                            case 175:
                                inner = 6;
                                continue;
                            case 176:
                                step = 0;
                                continue;
                            default:
                                inner = ubepde.sqfaer(35);
                                continue;
                        }
                    // Step 2 mirrors step 1 with key sqfaer(478). Case 175 returns to step 0, and
                    // case 174 also chooses the next action.
                    case 2:
                        inner ^= ubepde.sqfaer(478);
                        switch (inner)
                        {
                            case 172:
                                inner = 11;
                                continue;
                            case 173:
                                // Adds slot sqfaer(35) at shift sqfaer(109), the slot filled by
                                // case 5.
                                value = value + ((ulong)(bytes[ubepde.sqfaer(35)] & ubepde.sqfaer(27)) << ubepde.sqfaer(109));
                                inner = 9;
                                continue;
                            case 174:
                                action = -53;
                                inner = 8;
                                continue;
                            case 175:
                                step = 0;
                                continue;
                            default:
                                inner = ubepde.sqfaer(16);
                                continue;
                        }
                }
            }
        }
        /// <summary>
        /// Routes a ulong to one of three routines. If wholeValue is set, all 64 bits go through
        /// rshvnz. Otherwise value is narrowed to a short for rshvnx when asShort is set, or to an
        /// int for rshvny, and the result is written back zero-extended.
        /// </summary>
        private static void rshvoa(ref ulong value, bool wholeValue, bool asShort)
        {
            // wholeValue is checked first, so asShort has no effect whenever wholeValue is true.
            if (wholeValue)
            {
                rshvnz(ref value);
                return;
            }
            if (asShort)
            {
                // For example, 0x12345 becomes the short 0x2345 here; the 0x1 above bit 15 does
                // not reach rshvnx.
                short shortValue = (short)value;
                // selector starts from ubeopz.ffnjji.uuavnf(124) and is XORed with sqfaer(980)
                // after every selector case that does not return.
                int selector = ubeopz.ffnjji.uuavnf(124);
                int route = -32;
                while (true)
                {
                    // route is XORed with sqfaer(622) at the top of each pass, so the values
                    // stored into route are coded, not the labels they reach.
                    route ^= ubepde.sqfaer(622);
                    switch (route)
                    {
                        case -176:
                            route = -29;
                            continue;
                        case -175:
                            // Inside route case -175, selector picks the work. The write-back in
                            // -167 only carries the reordered bytes if rshvnx in -166 ran before
                            // it.
                            switch (selector)
                            {
                                case -167:
                                    // Converting back through ushort avoids sign extension, so the
                                    // upper 48 bits of the result stay zero. Upper bits from the
                                    // input are never preserved on this path.
                                    value = (ushort)shortValue;
                                    selector = -14;
                                    // break leaves only the selector switch, so control reaches
                                    // the shared re-keying code below.
                                    break;
                                case -166:
                                    // Reorders the narrowed copy, not value itself; the result
                                    // reaches value only through the write-back case.
                                    rshvnx(ref shortValue);
                                    selector = ubepbm.qhsiug(107);
                                    break;
                                case -165:
                                    selector = -11;
                                    break;
                                case -164:
                                    // Return point for the short path; the int code below is not
                                    // reached on this path.
                                    return;
                                default:
                                    // An unmatched selector changes route and loops without
                                    // touching value.
                                    route = ubemei.bskurd(109);
                                    continue;
                            }
                            // Shared tail for the non-returning selector cases: re-keys selector
                            // and reloads route from ubemei.bskurd(110).
                            selector ^= ubepde.sqfaer(980);
                            route = ubemei.bskurd(110);
                            continue;
                        case -174:
                            // Restores selector and route to their entry values.
                            selector = ubeopz.ffnjji.uuavnf(124);
                            route = -32;
                            continue;
                        case -173:
                            selector ^= ubepde.sqfaer(980);
                            route = ubemei.bskurd(110);
                            continue;
                        default:
                            // Any route without a case is reloaded from the same lookup as the
                            // tail above.
                            route = ubemei.bskurd(110);
                            continue;
                    }
                }
            }
            // Truncates to the low 32 bits. On write-back, casting through uint keeps the upper
            // half of the ulong zero.
            int intValue = (int)value;
            // The int path uses a single dispatch variable, seeded the same way as selector on the
            // short path.
            int action = ubeopz.ffnjji.uuavnf(124);
            while (true)
            {
                // action is XORed with sqfaer(478) on every pass before the switch.
                action ^= ubepde.sqfaer(478);
                switch (action)
                {
                    case -175:
                        // For example, an intValue of -1 writes back 0xFFFFFFFF, not a ulong with
                        // all 64 bits set.
                        value = (uint)intValue;
                        action = -13;
                        continue;
                    case -174:
                        // Reseeds action from ubepbm.qhsiug(104); no data changes in this case.
                        action = ubepbm.qhsiug(104);
                        continue;
                    case -173:
                        // rshvny works on the local int; value only changes in the write-back
                        // case.
                        rshvny(ref intValue);
                        action = -10;
                        continue;
                    case -172:
                        // Exit of the int path.
                        return;
                    default:
                        action = ubeopz.ffnjji.uuavnf(124);
                        continue;
                }
            }
        }
        public static void rshvob(ref double ajc)
        {
            // halves is null until action case 183 allocates it, so every case that touches halves
            // depends on 183 having run first; otherwise a NullReferenceException follows.
            int[] halves = default(int[]);
            // Holds one int during the exchange of the two entries of halves.
            int held = default(int);
            // GetBytes returns a new array in the machine's byte order, so all reordering acts on
            // that native layout, and ajc is rebuilt from it the same way.
            byte[] bytes = BitConverter.GetBytes(ajc);
            int action = ubepde.sqfaer(90);
            int route = 2;
            int selector = 0;
            int step = 1;
            while (true)
            {
                switch (step)
                {
                    // Step 0 follows each operation: it re-keys action with sqfaer(485), reloads
                    // route from sqfaer(6) and sets selector to -4.
                    case 0:
                        action ^= ubepde.sqfaer(485);
                        route = ubepde.sqfaer(6);
                        selector = -4;
                        step = 2;
                        continue;
                    case 1:
                        route ^= ubepde.sqfaer(621);
                        selector = ubepbm.qhsiug(117);
                        step = 2;
                        continue;
                    // Step 2 adds 172 to the re-keyed selector. Case 2 moves to step 3 and case 3
                    // returns to step 1.
                    case 2:
                        selector ^= ubepde.sqfaer(485);
                        switch (selector + 172)
                        {
                            case 0:
                                route = ubepde.sqfaer(6);
                                selector = -4;
                                continue;
                            case 1:
                                selector = -2;
                                continue;
                            case 2:
                                step = 3;
                                continue;
                            case 3:
                                step = 1;
                                continue;
                            default:
                                selector = ubepbm.qhsiug(117);
                                continue;
                        }
                    case 3:
                        // Route 174 is the only route that reaches the operations on bytes and
                        // halves; 172 restarts from the entry values.
                        switch (route)
                        {
                            case 172:
                                action = ubepde.sqfaer(90);
                                route = 2;
                                step = 1;
                                continue;
                            case 173:
                                route = ubepde.sqfaer(0);
                                step = 1;
                                continue;
                            case 174:
                                switch (action)
                                {
                                    case 173:
                                        // Rebuilds ajc from bytes starting at index sqfaer(0). It
                                        // must follow both BlockCopy writes, or the result mixes
                                        // old and new bytes.
                                        ajc = BitConverter.ToDouble(bytes, ubepde.sqfaer(0));
                                        action = ubepde.sqfaer(83);
                                        step = 0;
                                        continue;
                                    case 174:
                                        // Reads the int that starts at byte index sqfaer(3) into
                                        // halves[sqfaer(1)].
                                        halves[ubepde.sqfaer(1)] = BitConverter.ToInt32(bytes, ubepde.sqfaer(3));
                                        action = 31;
                                        step = 0;
                                        continue;
                                    case 175:
                                        action = 4;
                                        step = 0;
                                        continue;
                                    case 176:
                                        // Together with cases 177 and 181, this moves one entry
                                        // into held, copies the other entry across, and restores
                                        // held, so the two entries trade places.
                                        held = halves[ubepde.sqfaer(0)];
                                        action = 26;
                                        step = 0;
                                        continue;
                                    case 177:
                                        halves[ubepde.sqfaer(0)] = halves[ubepde.sqfaer(1)];
                                        action = 30;
                                        step = 0;
                                        continue;
                                    case 178:
                                        // Copies sqfaer(3) bytes of halves[sqfaer(1)]'s encoding
                                        // into bytes starting at index sqfaer(3). GetBytes uses
                                        // the same native order as ToInt32 did.
                                        Buffer.BlockCopy(BitConverter.GetBytes(halves[ubepde.sqfaer(1)]), ubepde.sqfaer(0), bytes, ubepde.sqfaer(3), ubepde.sqfaer(3));
                                        action = 6;
                                        step = 0;
                                        continue;
                                    case 179:
                                        // Writes halves[sqfaer(0)] back over the bytes starting at
                                        // index sqfaer(0).
                                        Buffer.BlockCopy(BitConverter.GetBytes(halves[ubepde.sqfaer(0)]), ubepde.sqfaer(0), bytes, ubepde.sqfaer(0), ubepde.sqfaer(3));
                                        action = 25;
                                        step = 0;
                                        continue;
                                    case 180:
                                        // Passes sqfaer(2) as the count, so rshvoi reorders that
                                        // many entries of halves from its start offset.
                                        rshvog(halves, ubepde.sqfaer(2));
                                        action = 27;
                                        step = 0;
                                        continue;
                                    case 181:
                                        halves[ubepde.sqfaer(1)] = held;
                                        action = 24;
                                        step = 0;
                                        continue;
                                    case 182:
                                        // Reads the int at byte index sqfaer(0); ToInt32 throws if
                                        // fewer than four bytes remain from that index.
                                        halves[ubepde.sqfaer(0)] = BitConverter.ToInt32(bytes, ubepde.sqfaer(0));
                                        action = 5;
                                        step = 0;
                                        continue;
                                    case 183:
                                        // Allocates the two-entry array. Cases 174, 176, 177, 178,
                                        // 179, 180, 181 and 182 all read or write it.
                                        halves = new int[ubepde.sqfaer(2)];
                                        action = 29;
                                        step = 0;
                                        continue;
                                    case 184:
                                        // The only exit; ajc has been reassigned only if case 173
                                        // ran.
                                        return;
                                    default:
                                        // An unknown action sends control back through step 1 with
                                        // route 1.
                                        route = 1;
                                        step = 1;
                                        continue;
                                }
                            case 175:
                                step = 0;
                                continue;
                            default:
                                selector = -1;
                                step = 2;
                                continue;
                        }
                }
            }
        }
        /// <summary>
        /// Forwards to rshvod, processing count elements from offset sqfaer(0).
        /// </summary>
        public static void rshvoc(short[] values, int count)
        {
            rshvod(values, ubepde.sqfaer(0), count);
        }
        /// <summary>
        /// Applies the short routine's moves to count elements of values in place, starting at
        /// offset. Each outer pass loads the element's low byte, runs a fresh copy of the dispatch
        /// loop, and leaves it through step -1 after case 186 advances offset. A count of zero or
        /// less leaves the array untouched; an element past the end of values throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static void rshvod(short[] values, int offset, int count)
        {
            // saved and bytes are reused across elements rather than reallocated for each one.
            byte saved = default(byte);
            byte[] bytes = new byte[ubepde.sqfaer(2)];
            // index counts finished elements. It rises only in action case 178, while offset moves
            // in case 186, so both cases must run for every element.
            int index = ubepde.sqfaer(0);
            while (index < count)
            {
                // Seeds slot sqfaer(0) before the dispatch loop starts. Case 183 later replaces it
                // with saved as part of the exchange.
                bytes[ubepde.sqfaer(0)] = (byte)values[offset];
                // action, route, selector and step are reset for each element, so every element
                // goes through the same sequence of cases.
                int action = ubepde.sqfaer(91);
                int route = ubepde.sqfaer(0);
                int selector = 0;
                int step = 0;
                // A negative step ends this element's loop. Only case 186 sets it, right after
                // advancing offset.
                while (step >= 0)
                {
                    switch (step)
                    {
                        // Step 0 XORs route with sqfaer(983) and reseeds selector from sqfaer(92).
                        case 0:
                            route ^= ubepde.sqfaer(983);
                            selector = ubepde.sqfaer(92);
                            step = 1;
                            continue;
                        case 1:
                            // Step 1 subtracts 171 from the re-keyed selector. Case 1 goes to step
                            // 2, case 3 to step 0, and other values stay here.
                            selector ^= ubepde.sqfaer(983);
                            switch (selector - 171)
                            {
                                case 0:
                                    route = ubepde.sqfaer(6);
                                    selector = ubepde.sqfaer(90);
                                    continue;
                                case 1:
                                    step = 2;
                                    continue;
                                case 2:
                                    selector = 31;
                                    continue;
                                case 3:
                                    step = 0;
                                    continue;
                                default:
                                    selector = ubepde.sqfaer(92);
                                    continue;
                            }
                        case 2:
                            // Route 177 runs the byte operations, route 178 jumps straight to step
                            // 3, and route 175 resets this element's dispatch values.
                            switch (route)
                            {
                                case 175:
                                    action = ubepde.sqfaer(91);
                                    route = ubepde.sqfaer(0);
                                    step = 0;
                                    continue;
                                case 176:
                                    route = 2;
                                    step = 0;
                                    continue;
                                case 177:
                                    switch (action)
                                    {
                                        case 178:
                                            // Counts the element as done. offset is advanced
                                            // separately in case 186, which also ends the element.
                                            index += ubepde.sqfaer(1);
                                            action = 17;
                                            step = 3;
                                            continue;
                                        case 179:
                                            action = ubepde.sqfaer(86);
                                            step = 3;
                                            continue;
                                        case 180:
                                            // Copies slot sqfaer(0) into slot sqfaer(1). saved
                                            // must already hold the old slot sqfaer(1) from case
                                            // 184, or that byte is lost.
                                            bytes[ubepde.sqfaer(1)] = bytes[ubepde.sqfaer(0)];
                                            action = 28;
                                            step = 3;
                                            continue;
                                        case 181:
                                            // The compound assignment converts the sum back to
                                            // short, so a carry into bit 15 turns the element
                                            // negative instead of throwing.
                                            values[offset] += (short)((bytes[ubepde.sqfaer(1)] & ubepde.sqfaer(27)) << ubepde.sqfaer(7));
                                            action = 25;
                                            step = 3;
                                            continue;
                                        case 182:
                                            // Reads the current element, so this must run before
                                            // case 185 reassigns it.
                                            bytes[ubepde.sqfaer(1)] = (byte)(values[offset] >> ubepde.sqfaer(7));
                                            action = 19;
                                            step = 3;
                                            continue;
                                        case 183:
                                            bytes[ubepde.sqfaer(0)] = saved;
                                            action = 18;
                                            step = 3;
                                            continue;
                                        case 184:
                                            saved = bytes[ubepde.sqfaer(1)];
                                            action = 31;
                                            step = 3;
                                            continue;
                                        case 185:
                                            // Replaces the element with its masked slot sqfaer(0)
                                            // byte; case 181 then adds the second slot.
                                            values[offset] = (short)(bytes[ubepde.sqfaer(0)] & ubepde.sqfaer(27));
                                            action = 30;
                                            step = 3;
                                            continue;
                                        case 186:
                                            // Moves to the next element and ends the inner loop
                                            // with step -1.
                                            offset += ubepde.sqfaer(1);
                                            step = -1;
                                            continue;
                                        default:
                                            // An unknown action sends control back to step 0 with
                                            // route 29.
                                            route = 29;
                                            step = 0;
                                            continue;
                                    }
                                case 178:
                                    step = 3;
                                    continue;
                                default:
                                    selector = 25;
                                    step = 1;
                                    continue;
                            }
                        // Step 3 follows every operation: it re-keys action with sqfaer(485) and
                        // sets route and selector before step 1 runs again.
                        case 3:
                            action ^= ubepde.sqfaer(485);
                            route = ubepde.sqfaer(6);
                            selector = ubepde.sqfaer(90);
                            step = 1;
                            continue;
                    }
                }
            }
        }
        /// <summary>
        /// Forwards to rshvof, processing count entries of a byte array from offset sqfaer(0).
        /// </summary>
        public static void rshvoe(byte[] values, int count)
        {
            rshvof(values, ubepde.sqfaer(0), count);
        }
        /// <summary>
        /// Forwards to rshvoi from offset sqfaer(0). rshvob uses it to reorder the two ints taken
        /// from a double.
        /// </summary>
        public static void rshvog(int[] values, int count)
        {
            rshvoi(values, ubepde.sqfaer(0), count);
        }
        /// <summary>
        /// Forwards to rshvoj, processing count longs from offset sqfaer(0).
        /// </summary>
        public static void rshvoh(long[] values, int count)
        {
            rshvoj(values, ubepde.sqfaer(0), count);
        }
        /// <summary>
        /// Applies rshvny's four-slot moves to count ints, starting at offset. Each element gets a
        /// fresh dispatch loop that ends through step -1 after case -157 advances offset, and index
        /// rises in case -161. Nothing changes when count is zero or less.
        /// </summary>
        public static void rshvoi(int[] values, int offset, int count)
        {
            byte saved = default(byte);
            // The four-slot buffer is shared by all elements. It is written at slots sqfaer(0), 1,
            // 2 and 6.
            byte[] bytes = new byte[ubepde.sqfaer(3)];
            int index = ubepde.sqfaer(0);
            while (index < count)
            {
                // Seeds slot sqfaer(0) with the element's lowest byte before its dispatch loop
                // starts.
                bytes[ubepde.sqfaer(0)] = (byte)values[offset];
                // action starts from ubeopz.ffnjji.uuavnf(118) for each element, and route from
                // -30.
                int action = ubeopz.ffnjji.uuavnf(118);
                int route = -30;
                int selector = 0;
                int step = 0;
                while (step >= 0)
                {
                    switch (step)
                    {
                        case 0:
                            // Step 0 XORs route with sqfaer(776) and seeds selector from
                            // sqfaer(34).
                            route ^= ubepde.sqfaer(776);
                            selector = ubepde.sqfaer(34);
                            step = 1;
                            continue;
                        case 1:
                            // Step 1 XORs selector with sqfaer(271) and subtracts 174. Case 0 goes
                            // to step 2 and case 3 returns to step 0.
                            selector ^= ubepde.sqfaer(271);
                            switch (selector - 174)
                            {
                                case 0:
                                    step = 2;
                                    continue;
                                case 1:
                                    selector = 7;
                                    continue;
                                case 2:
                                    route = ubepbm.qhsiug(116);
                                    selector = 25;
                                    continue;
                                case 3:
                                    step = 0;
                                    continue;
                                default:
                                    selector = ubepde.sqfaer(34);
                                    continue;
                            }
                        case 2:
                            // Route -177 runs the element operations, -174 jumps to step 3, and
                            // -175 resets this element's dispatch values.
                            switch (route)
                            {
                                case -177:
                                    switch (action)
                                    {
                                        case -172:
                                            bytes[ubepde.sqfaer(0)] = saved;
                                            action = -53;
                                            step = 3;
                                            continue;
                                        case -171:
                                            // Adds slot sqfaer(2) shifted back by sqfaer(37); the
                                            // int compound assignment wraps on overflow unless the
                                            // code runs in a checked context.
                                            values[offset] += (bytes[ubepde.sqfaer(2)] & ubepde.sqfaer(27)) << ubepde.sqfaer(37);
                                            action = ubepbm.qhsiug(104);
                                            step = 3;
                                            continue;
                                        case -170:
                                            // The arithmetic shift copies the sign bit downward,
                                            // but the byte cast keeps only the low eight bits.
                                            bytes[ubepde.sqfaer(6)] = (byte)(values[offset] >> ubepde.sqfaer(86));
                                            action = -15;
                                            step = 3;
                                            continue;
                                        case -169:
                                            action = -4;
                                            step = 3;
                                            continue;
                                        case -168:
                                            bytes[ubepde.sqfaer(1)] = (byte)(values[offset] >> ubepde.sqfaer(7));
                                            action = -10;
                                            step = 3;
                                            continue;
                                        case -167:
                                            // Adds slot sqfaer(1), after case -158 has set the
                                            // base value.
                                            values[offset] += (bytes[ubepde.sqfaer(1)] & ubepde.sqfaer(27)) << ubepde.sqfaer(7);
                                            action = -2;
                                            step = 3;
                                            continue;
                                        case -166:
                                            // Keeps slot sqfaer(6) in saved before it is
                                            // overwritten.
                                            saved = bytes[ubepde.sqfaer(6)];
                                            action = -16;
                                            step = 3;
                                            continue;
                                        case -165:
                                            bytes[ubepde.sqfaer(6)] = bytes[ubepde.sqfaer(0)];
                                            action = -1;
                                            step = 3;
                                            continue;
                                        case -164:
                                            bytes[ubepde.sqfaer(2)] = bytes[ubepde.sqfaer(1)];
                                            action = -54;
                                            step = 3;
                                            continue;
                                        case -163:
                                            bytes[ubepde.sqfaer(2)] = (byte)(values[offset] >> ubepde.sqfaer(37));
                                            action = -3;
                                            step = 3;
                                            continue;
                                        case -162:
                                            // The byte is promoted to int as 0 to 255, so this
                                            // unmasked addition never brings in sign bits.
                                            values[offset] += bytes[ubepde.sqfaer(6)] << ubepde.sqfaer(86);
                                            action = -12;
                                            step = 3;
                                            continue;
                                        case -161:
                                            // Marks the element as done; the outer loop tests
                                            // index, not offset.
                                            index += ubepde.sqfaer(1);
                                            action = -56;
                                            step = 3;
                                            continue;
                                        case -160:
                                            saved = bytes[ubepde.sqfaer(2)];
                                            action = -9;
                                            step = 3;
                                            continue;
                                        case -159:
                                            bytes[ubepde.sqfaer(1)] = saved;
                                            action = -55;
                                            step = 3;
                                            continue;
                                        case -158:
                                            // Replaces the element with its masked slot sqfaer(0)
                                            // byte; the three additions must come after this.
                                            values[offset] = bytes[ubepde.sqfaer(0)] & ubepde.sqfaer(27);
                                            action = -14;
                                            step = 3;
                                            continue;
                                        case -157:
                                            // Advances to the next element and ends this dispatch
                                            // loop.
                                            offset += ubepde.sqfaer(1);
                                            step = -1;
                                            continue;
                                        default:
                                            // An unknown action sends control to step 0 with route
                                            // -31 instead of throwing.
                                            route = -31;
                                            step = 0;
                                            continue;
                                    }
                                case -176:
                                    route = ubemjd.egohrb(147);
                                    step = 0;
                                    continue;
                                case -175:
                                    action = ubeopz.ffnjji.uuavnf(118);
                                    route = -30;
                                    step = 0;
                                    continue;
                                case -174:
                                    step = 3;
                                    continue;
                                default:
                                    selector = ubepde.sqfaer(86);
                                    step = 1;
                                    continue;
                            }
                        case 3:
                            // Runs after each operation: re-keys action with sqfaer(485) and sets
                            // route and selector for the next trip through step 1.
                            action ^= ubepde.sqfaer(485);
                            route = ubepbm.qhsiug(116);
                            selector = 25;
                            step = 1;
                            continue;
                    }
                }
            }
        }
        /// <summary>
        /// Applies rshvnz's eight-slot moves to count longs, starting at offset. A main switch in
        /// step 0 runs two moves per case, cases 1 and 12 detour through steps 1 and 2, and case 15
        /// advances offset and ends the element. Nothing changes when count is zero or less.
        /// </summary>
        public static void rshvoj(long[] values, int offset, int count)
        {
            byte saved = default(byte);
            // The eight-slot buffer is reused for every element and indexed at sqfaer(0), 1, 2, 3,
            // 6, 28, 34 and 35.
            byte[] bytes = new byte[ubepde.sqfaer(7)];
            int index = ubepde.sqfaer(0);
            while (index < count)
            {
                // The long-to-byte cast keeps only the lowest byte of the element.
                bytes[ubepde.sqfaer(0)] = (byte)values[offset];
                int action = ubepde.sqfaer(1);
                int inner = 0;
                int step = 0;
                while (step >= 0)
                {
                    switch (step)
                    {
                        case 0:
                            // Step 0 XORs action with sqfaer(622) and subtracts 170. Cases 1 and
                            // 12 leave for the secondary steps, and case 15 finishes the element.
                            action ^= ubepde.sqfaer(622);
                            switch (action - 170)
                            {
                                case 0:
                                    // Starts an exchange: slot sqfaer(3) goes to saved, and slot
                                    // sqfaer(6) is copied over it.
                                    saved = bytes[ubepde.sqfaer(3)];
                                    bytes[ubepde.sqfaer(3)] = bytes[ubepde.sqfaer(6)];
                                    action = 29;
                                    continue;
                                case 1:
                                    // The byte is widened to long first, so a shift of 32 or more keeps it in the
                                    // upper half instead of wrapping by C#'s rule for int shift counts.
                                    values[offset] += ((long)bytes[ubepde.sqfaer(28)] & ubepde.sqfaer(27)) << ubepde.sqfaer(98);
                                    inner = ubepde.sqfaer(87);
                                    step = 1;
                                    continue;
                                case 2:
                                    // Both additions cast to long before shifting, so shift counts
                                    // of 32 or more keep their effect.
                                    values[offset] += ((long)bytes[ubepde.sqfaer(6)] & ubepde.sqfaer(27)) << ubepde.sqfaer(86);
                                    values[offset] += ((long)bytes[ubepde.sqfaer(3)] & ubepde.sqfaer(27)) << ubepde.sqfaer(38);
                                    action = 24;
                                    continue;
                                case 3:
                                    bytes[ubepde.sqfaer(28)] = bytes[ubepde.sqfaer(2)];
                                    bytes[ubepde.sqfaer(2)] = saved;
                                    action = 25;
                                    continue;
                                case 4:
                                    bytes[ubepde.sqfaer(6)] = saved;
                                    // Finishes one exchange and replaces the element with its
                                    // masked slot sqfaer(0) byte. Every addition for this element
                                    // must come after this case.
                                    values[offset] = bytes[ubepde.sqfaer(0)] & ubepde.sqfaer(27);
                                    action = 5;
                                    continue;
                                case 5:
                                    // Copies slot sqfaer(0) into slot sqfaer(35) and then writes
                                    // saved into slot sqfaer(0).
                                    bytes[ubepde.sqfaer(35)] = bytes[ubepde.sqfaer(0)];
                                    bytes[ubepde.sqfaer(0)] = saved;
                                    action = 7;
                                    continue;
                                case 6:
                                    bytes[ubepde.sqfaer(1)] = saved;
                                    saved = bytes[ubepde.sqfaer(28)];
                                    action = 30;
                                    continue;
                                case 7:
                                    // Fills slot sqfaer(35) from the element and immediately saves
                                    // it; this must run before case 4 reassigns the element.
                                    bytes[ubepde.sqfaer(35)] = (byte)(values[offset] >> ubepde.sqfaer(109));
                                    saved = bytes[ubepde.sqfaer(35)];
                                    action = 28;
                                    continue;
                                case 8:
                                    // Extracts the bytes at shifts sqfaer(7) and sqfaer(37) from
                                    // the element's current value.
                                    bytes[ubepde.sqfaer(1)] = (byte)(values[offset] >> ubepde.sqfaer(7));
                                    bytes[ubepde.sqfaer(2)] = (byte)(values[offset] >> ubepde.sqfaer(37));
                                    action = 4;
                                    continue;
                                case 9:
                                    action = ubepde.sqfaer(0);
                                    continue;
                                case 10:
                                    saved = bytes[ubepde.sqfaer(34)];
                                    bytes[ubepde.sqfaer(34)] = bytes[ubepde.sqfaer(1)];
                                    action = 3;
                                    continue;
                                case 11:
                                    // Extracts the bytes at shifts sqfaer(98) and sqfaer(101).
                                    bytes[ubepde.sqfaer(28)] = (byte)(values[offset] >> ubepde.sqfaer(98));
                                    bytes[ubepde.sqfaer(34)] = (byte)(values[offset] >> ubepde.sqfaer(101));
                                    action = 2;
                                    continue;
                                case 12:
                                    // This addition has no long cast. The byte promotes to int and
                                    // the shift happens in int, where the count is taken modulo
                                    // 32, before the result widens to long.
                                    values[offset] += (bytes[ubepde.sqfaer(1)] & ubepde.sqfaer(27)) << ubepde.sqfaer(7);
                                    inner = ubepde.sqfaer(93);
                                    step = 2;
                                    continue;
                                case 13:
                                    bytes[ubepde.sqfaer(6)] = (byte)(values[offset] >> ubepde.sqfaer(86));
                                    bytes[ubepde.sqfaer(3)] = (byte)(values[offset] >> ubepde.sqfaer(38));
                                    action = 6;
                                    continue;
                                case 14:
                                    // The long cast comes before the shift here. index advances in
                                    // the same case, so the element counts as done once this
                                    // addition runs.
                                    values[offset] += (long)bytes[ubepde.sqfaer(35)] << ubepde.sqfaer(109);
                                    index += ubepde.sqfaer(1);
                                    action = 10;
                                    continue;
                                case 15:
                                    // Moves offset to the next element and ends the dispatch loop.
                                    offset += ubepde.sqfaer(1);
                                    step = -1;
                                    continue;
                                default:
                                    action = ubepde.sqfaer(1);
                                    continue;
                            }
                        case 1:
                            // Step 1 XORs inner with sqfaer(271). Case 179 returns to step 0, and
                            // case 178 also chooses the next action.
                            inner ^= ubepde.sqfaer(271);
                            switch (inner)
                            {
                                case 176:
                                    inner = 24;
                                    continue;
                                case 177:
                                    // Adds slot sqfaer(34) at shift sqfaer(101), with the long
                                    // cast before the shift.
                                    values[offset] += ((long)bytes[ubepde.sqfaer(34)] & ubepde.sqfaer(27)) << ubepde.sqfaer(101);
                                    inner = 26;
                                    continue;
                                case 178:
                                    action = 11;
                                    inner = ubepde.sqfaer(89);
                                    continue;
                                case 179:
                                    step = 0;
                                    continue;
                                default:
                                    inner = ubepde.sqfaer(87);
                                    continue;
                            }
                        case 2:
                            // Step 2 XORs inner with sqfaer(776). Case 178 returns to step 0, and
                            // case 176 sets the next action.
                            inner ^= ubepde.sqfaer(776);
                            switch (inner)
                            {
                                case 175:
                                    // Like case 12, this shift is done in int before widening, so
                                    // its count is taken modulo 32.
                                    values[offset] += (bytes[ubepde.sqfaer(2)] & ubepde.sqfaer(27)) << ubepde.sqfaer(37);
                                    inner = 0;
                                    continue;
                                case 176:
                                    action = 31;
                                    inner = 2;
                                    continue;
                                case 177:
                                    inner = 1;
                                    continue;
                                case 178:
                                    step = 0;
                                    continue;
                                default:
                                    inner = ubepde.sqfaer(93);
                                    continue;
                            }
                    }
                }
            }
        }
        /// <summary>
        /// Forwards to rshvol, processing count doubles from offset sqfaer(0).
        /// </summary>
        public static void rshvok(double[] values, int count)
        {
            rshvol(values, ubepde.sqfaer(0), count);
        }
    }
}
