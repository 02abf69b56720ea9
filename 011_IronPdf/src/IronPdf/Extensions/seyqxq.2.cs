/*
 * Seven private static routines of seyqxq share one parameter list, and each fills the int array
 * pixels from the byte array data, walking rows of outputs and skipping padding in both arrays at
 * every row end. vunpck and vunpcm first build a short array with seyqww.wsvoge and step through
 * it by converter.pvraef. vunpcn and vunpco read data bytes directly with that same step, in
 * groups of seyvvw.vgnykc(8) followed by a tail. vunpcp hands three bytes per output to
 * converter.pvraet.ohxmdz and passes its results on to ohxmea. vunpcq and vunpcr send each output
 * through converter.vunpbw together with two bytes shared by neighbouring outputs, and vunpcq
 * covers two pixel rows per pass. Many steps run inside dispatch loops that switch on running
 * state values and leave through a single case, so a step's order is set by those values rather
 * than by line order.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class seyqxq
    {
        /// <summary>
        /// Writes one int per output into pixels, using vunpbc on three shorts taken from a sample
        /// array built from data. A dispatch prelude prepares that array, the starting sample
        /// offset and the scaled row padding, and then nested loops walk height rows of width
        /// outputs. offset indexes the sample array, not data, so dataIndex matters only as the
        /// start handed to seyqww.wsvoge. The incoming column value is replaced before it is read.
        /// </summary>
        private static void vunpck(seyqxq converter, int[] pixels, int pixelIndex, int pixelPadding, int column, int reserved, int width, int height, byte[] data, int dataIndex, int dataPadding)
        {
            // Stays null until the prelude reaches the case that calls seyqww.wsvoge; the pixel
            // loop below indexes it with no check.
            short[] samples = default;
            int offset = default;
            // converter.pvraef is the distance in samples between consecutive outputs, and once
            // the prelude multiplies dataPadding by it, it is also the unit of the row padding.
            int stride = converter.pvraef;

            // route picks the action in step 4, while selector and branch steer the moves between
            // steps. They start from values returned by seyujn.vspctr and seyvvw.vgnykc, so the
            // order in which actions run follows from what those helpers return.
            int route = seyujn.vspctr(71), selector = 31, branch = 0, step = 1;
            // The loop ends only when step turns negative, and only the route case -137 does that;
            // every default case reassigns state and goes round again.
            while (step >= 0)
            {
                switch (step)
                {
                    // Step 0 runs after each action: it folds a mask into route, then reloads
                    // selector and branch and sends control back to step 2 to pick the next
                    // action.
                    case 0:
                        route ^= seyvvw.vgnykc(269);
                        selector = seyvvw.vgnykc(87);
                        branch = seyvvw.vgnykc(74);
                        step = 2;
                        break;
                    case 1:
                        selector ^= seyvvw.vgnykc(229);
                        branch = seyvvw.vgnykc(8);
                        step = 2;
                        break;
                    // branch is XORed with a mask, and the result minus 145 chooses between moving
                    // on to step 3, returning to step 1, or reloading branch and testing again.
                    case 2:
                        branch ^= seyvvw.vgnykc(279);
                        switch (branch - 145)
                        {
                            case 0:
                                step = 3;
                                break;
                            case 1:
                                branch = 11;
                                break;
                            case 2:
                                selector = seyvvw.vgnykc(87);
                                branch = seyvvw.vgnykc(74);
                                break;
                            case 3:
                                step = 1;
                                break;
                            default:
                                branch = seyvvw.vgnykc(8);
                                break;
                        }
                        break;
                    // selector minus 140 decides whether step 4 runs its action now; the case for
                    // 2 restarts route and selector from their starting values.
                    case 3:
                        switch (selector - 140)
                        {
                            case 0:
                                selector = 28;
                                step = 1;
                                break;
                            case 1:
                                step = 4;
                                break;
                            case 2:
                                route = seyujn.vspctr(71);
                                selector = 31;
                                step = 1;
                                break;
                            case 3:
                                step = 0;
                                break;
                            default:
                                branch = 10;
                                step = 2;
                                break;
                        }
                        break;
                    // Each action case changes one piece of state and gives route a value that
                    // step 0 will XOR with its mask to reach the next action.
                    case 4:
                        switch (route)
                        {
                            case -141:
                                route = -1;
                                step = 0;
                                break;
                            case -140:
                                // Turns dataPadding from a count of strides into a count of
                                // samples, matching the units offset moves in; for example, 2 with
                                // a stride of 4 becomes 8.
                                dataPadding *= stride;
                                route = -6;
                                step = 0;
                                break;
                            case -139:
                                // offset starts from seyvvw.vgnykc(0) and is relative to samples.
                                offset = seyvvw.vgnykc(0);
                                route = -5;
                                step = 0;
                                break;
                            case -138:
                                // Builds the sample array from data starting at dataIndex, passing
                                // the full data.Length as the third argument.
                                samples = seyqww.wsvoge(data, dataIndex, data.Length);
                                route = seyujn.vspctr(78);
                                step = 0;
                                break;
                            case -137:
                                // Sole exit from the prelude.
                                step = -1;
                                break;
                            default:
                                selector = 30;
                                step = 1;
                                break;
                        }
                        break;
                }
            }

            // Row loop. height doubles as the count of rows left and is lowered on each pass, so
            // its starting value is gone once the loop ends.
            while (true)
            {
                // The count is copied before the decrement, so the exit test below sees the value
                // this row started with.
                int rowsLeft = height;
                height = rowsLeft - seyvvw.vgnykc(1);
                if (rowsLeft <= seyvvw.vgnykc(0))
                    break;
                // column is reset to width for every row and counts the outputs left in it, in the
                // same way height counts rows.
                column = width;
                while (true)
                {
                    int columnsLeft = column;
                    column = columnsLeft - seyvvw.vgnykc(1);
                    if (columnsLeft <= seyvvw.vgnykc(0))
                        break;
                    // Three samples, one at offset and two at fixed distances past it, feed
                    // vunpbc, and its result is stored as one int.
                    pixels[pixelIndex] = vunpbc(samples[offset], samples[offset + seyvvw.vgnykc(1)], samples[offset + seyvvw.vgnykc(6)]);
                    pixelIndex += seyvvw.vgnykc(1);
                    // offset moves by stride samples per output while pixelIndex moves by
                    // seyvvw.vgnykc(1), so the two arrays step at independent rates.
                    offset += stride;
                }
                // Row end: pixelPadding skips unused entries in pixels, and dataPadding, which the
                // prelude may have scaled, skips unused samples.
                pixelIndex += pixelPadding;
                offset += dataPadding;
            }
        }

        /// <summary>
        /// Works like vunpck, but each output carries a fourth sample. vunpbb turns that sample
        /// into alpha, and each of the three colour samples is run through vunpbb, multiplied by
        /// alpha, offset by a constant and divided. vunpaz then packs the four values. The same
        /// kind of prelude prepares samples, offset and the scaled padding before the row loops
        /// start.
        /// </summary>
        private static void vunpcm(seyqxq converter, int[] pixels, int pixelIndex, int pixelPadding, int column, int reserved, int width, int height, byte[] data, int dataIndex, int dataPadding)
        {
            short[] samples = default;
            // red, green and blue live at method scope and are assigned only inside the per-output
            // dispatcher, so they keep their last values between outputs.
            int offset = default, red = default, green = default, blue = default;
            int stride = converter.pvraef;

            // route chooses the prelude action in step 3 and branch steers the moves between
            // steps. Both start from helper values, so the action order depends on what those
            // helpers return.
            int route = seyvvw.vgnykc(89), branch = seyqrj.yvntni(91), step = 1;
            // Only route case 144 sets step negative; every default case reassigns state and loops
            // again.
            while (step >= 0)
            {
                switch (step)
                {
                    case 0:
                        route = seyvvw.vgnykc(89);
                        branch = seyqrj.yvntni(91);
                        step = 1;
                        break;
                    case 1:
                        // branch is XORed with a mask, and the result plus 151 selects one of four
                        // paths: reload (step 0), run an action (step 3), advance route (step 2),
                        // or retry with a new branch.
                        branch ^= seyvvw.vgnykc(247);
                        switch (branch + 151)
                        {
                            case 0:
                                step = 0;
                                break;
                            case 1:
                                step = 3;
                                break;
                            case 2:
                                branch = -27;
                                break;
                            case 3:
                                step = 2;
                                break;
                            default:
                                branch = seyqrj.yvntni(89);
                                break;
                        }
                        break;
                    case 2:
                        // After an action, route is XORed with a mask to reach the next action
                        // value that step 3 tests.
                        route ^= seyvvw.vgnykc(229);
                        branch = seyqrj.yvntni(89);
                        step = 1;
                        break;
                    case 3:
                        switch (route)
                        {
                            case 140:
                                offset = seyvvw.vgnykc(0);
                                route = 0;
                                step = 2;
                                break;
                            case 141:
                                // samples comes from data starting at dataIndex; offset indexes
                                // this array, not data.
                                samples = seyqww.wsvoge(data, dataIndex, data.Length);
                                route = 28;
                                step = 2;
                                break;
                            case 142:
                                route = seyvvw.vgnykc(88);
                                step = 2;
                                break;
                            case 143:
                                // Converts the row padding into sample units using the per-output
                                // stride, so it matches the step offset takes.
                                dataPadding *= stride;
                                route = 29;
                                step = 2;
                                break;
                            case 144:
                                step = -1;
                                break;
                            default:
                                branch = -25;
                                step = 1;
                                break;
                        }
                        break;
                }
            }

            while (true)
            {
                // rowsLeft holds the count before the decrement, so the test counts the current
                // row among those remaining.
                int rowsLeft = height;
                height = rowsLeft - seyvvw.vgnykc(1);
                if (rowsLeft <= seyvvw.vgnykc(0))
                    break;
                column = width;
                while (true)
                {
                    int columnsLeft = column;
                    column = columnsLeft - seyvvw.vgnykc(1);
                    if (columnsLeft <= seyvvw.vgnykc(0))
                        break;
                    // The alpha sample sits at a fixed distance past offset. It is converted once
                    // and used for all three channels and for vunpaz.
                    int alpha = vunpbb(samples[offset + seyvvw.vgnykc(7)]);
                    // Per-output dispatcher: token is XORed with a mask on every pass, and the
                    // matching case does one piece of work until case -142 marks the output done.
                    int token = seysbc.csjrqi(88);
                    bool pixelDone = false;
                    while (!pixelDone)
                    {
                        token ^= seyvvw.vgnykc(269);
                        switch (token)
                        {
                            case -148:
                                // The channel value times alpha, plus the constant from
                                // seyvvw.vgnykc(209), divided by seyvvw.vgnykc(28) in integer
                                // arithmetic. Green and blue use the same formula with their own
                                // sample offsets.
                                red = (vunpbb(samples[offset]) * alpha + seyvvw.vgnykc(209)) / seyvvw.vgnykc(28);
                                token = -29;
                                break;
                            case -147:
                                token = -31;
                                break;
                            case -146:
                                // Packs the three scaled channels together with the alpha from
                                // vunpbb, unchanged.
                                pixels[pixelIndex] = vunpaz(red, green, blue, alpha);
                                token = -4;
                                break;
                            case -145:
                                green = (vunpbb(samples[offset + seyvvw.vgnykc(1)]) * alpha + seyvvw.vgnykc(209)) / seyvvw.vgnykc(28);
                                token = -3;
                                break;
                            case -144:
                                // pixelIndex advances inside the dispatcher, so this case must run
                                // for the next output to land in a new slot.
                                pixelIndex += seyvvw.vgnykc(1);
                                token = -2;
                                break;
                            case -143:
                                blue = (vunpbb(samples[offset + seyvvw.vgnykc(6)]) * alpha + seyvvw.vgnykc(209)) / seyvvw.vgnykc(28);
                                token = seyqrj.yvntni(91);
                                break;
                            case -142:
                                pixelDone = true;
                                break;
                            default:
                                token = seysbc.csjrqi(88);
                                break;
                        }
                    }
                    // offset advances by stride outside the dispatcher, once per output.
                    offset += stride;
                }
                pixelIndex += pixelPadding;
                offset += dataPadding;
            }
        }

        /// <summary>
        /// Reads data bytes directly, with no sample array. For each output, bytes at five fixed
        /// offsets from dataIndex give a factor, three channels and alpha for vunpaz. Each channel
        /// is the factor times a constant minus its byte, divided by that constant. Outputs are
        /// handled in groups of seyvvw.vgnykc(8) and then a tail, and dataIndex itself moves by
        /// converter.pvraef per output.
        /// </summary>
        private static void vunpcn(seyqxq converter, int[] pixels, int pixelIndex, int pixelPadding, int column, int reserved, int width, int height, byte[] data, int dataIndex, int dataPadding)
        {
            // alpha serves the grouped loop and trailingAlpha serves the tail. Both keep their
            // last values between outputs and rows.
            short alpha = default, trailingAlpha = default;
            int stride = converter.pvraef;
            // Scaled once, up front, so the row padding uses the same units as the per-output step
            // on dataIndex; for example, dataPadding 3 with a stride of 4 skips 12 bytes at each
            // row end.
            dataPadding *= stride;

            while (true)
            {
                int rowsLeft = height;
                height = rowsLeft - seyvvw.vgnykc(1);
                if (rowsLeft <= seyvvw.vgnykc(0))
                    break;
                // remaining counts the row's outputs still to write, and whole groups are taken
                // from it first.
                int remaining = width;
                while (remaining >= seyvvw.vgnykc(8))
                {
                    // This for loop's bound and the amount later subtracted from remaining are the
                    // same value, so each pass of the while loop covers one group.
                    for (int index = seyvvw.vgnykc(0); index < seyvvw.vgnykc(8); index += seyvvw.vgnykc(1))
                    {
                        // key is the constant from seyvvw.vgnykc(28) minus the byte at offset
                        // seyvvw.vgnykc(7). Each channel is key times that constant minus its own
                        // byte, divided by the constant, then cast to short.
                        short key = (short)(seyvvw.vgnykc(28) - data[dataIndex + seyvvw.vgnykc(7)]);
                        short red = (short)(key * (seyvvw.vgnykc(28) - data[dataIndex]) / seyvvw.vgnykc(28));
                        short green = (short)(key * (seyvvw.vgnykc(28) - data[dataIndex + seyvvw.vgnykc(1)]) / seyvvw.vgnykc(28));
                        short blue = (short)(key * (seyvvw.vgnykc(28) - data[dataIndex + seyvvw.vgnykc(6)]) / seyvvw.vgnykc(28));

                        // Per-output dispatcher. Step 8 seeds route and branch, step 5 XORs branch
                        // and picks the next step, step 9 runs the action chosen by route, and
                        // step 4 XORs route toward the next action.
                        int route = 0, branch = 0, step = 8;
                        // Only route case 143 sets step negative; any other route value falls back
                        // to step 5 with a new branch.
                        while (step >= 0)
                        {
                            switch (step)
                            {
                                case 4:
                                    route ^= seyvvw.vgnykc(272);
                                    step = 7;
                                    break;
                                case 5:
                                    branch ^= seyvvw.vgnykc(266);
                                    switch (branch + 147)
                                    {
                                        case 0:
                                            step = 8;
                                            break;
                                        case 1:
                                            step = 9;
                                            break;
                                        case 2:
                                            branch = -2;
                                            break;
                                        case 3:
                                            step = 4;
                                            break;
                                        default:
                                            step = 7;
                                            break;
                                    }
                                    break;
                                case 7:
                                    branch = seyqrj.yvntni(84);
                                    step = 5;
                                    break;
                                case 8:
                                    route = seyvvw.vgnykc(79);
                                    branch = -31;
                                    step = 5;
                                    break;
                                case 9:
                                    switch (route)
                                    {
                                        case 138:
                                            pixelIndex += seyvvw.vgnykc(1);
                                            route = seyvvw.vgnykc(49);
                                            step = 4;
                                            break;
                                        case 139:
                                            route = 19;
                                            step = 4;
                                            break;
                                        case 140:
                                            // dataIndex moves by stride here, so data positions
                                            // advance once per output, inside the dispatcher.
                                            dataIndex += stride;
                                            route = 23;
                                            step = 4;
                                            break;
                                        case 141:
                                            // alpha is read here from offset seyvvw.vgnykc(2).
                                            // Whether this comes before or after the dataIndex
                                            // advance is set by the route order.
                                            alpha = data[dataIndex + seyvvw.vgnykc(2)];
                                            route = 22;
                                            step = 4;
                                            break;
                                        case 142:
                                            // The channels were computed before this dispatcher
                                            // started, from dataIndex as it stood then.
                                            pixels[pixelIndex] = vunpaz(red, green, blue, alpha);
                                            route = 18;
                                            step = 4;
                                            break;
                                        case 143:
                                            step = -1;
                                            break;
                                        default:
                                            branch = -4;
                                            step = 5;
                                            break;
                                    }
                                    break;
                            }
                        }
                    }
                    // One group is done, and the while condition tests remaining against the group
                    // size again.
                    remaining -= seyvvw.vgnykc(8);
                }
                // The tail runs only when remaining is above seyvvw.vgnykc(0) and not above
                // seyvvw.vgnykc(35). Outside that range the row's leftover outputs are not
                // written, and both indexes go straight to the row-end padding.
                if (!(remaining <= seyvvw.vgnykc(0) || remaining > seyvvw.vgnykc(35) || remaining <= seyvvw.vgnykc(0)))
                {
                    // Handles one output per pass, with the same channel arithmetic as the grouped
                    // loop but trailingAlpha in place of alpha.
                    for (int left = remaining; left > seyvvw.vgnykc(0); left -= seyvvw.vgnykc(1))
                    {
                        short key = (short)(seyvvw.vgnykc(28) - data[dataIndex + seyvvw.vgnykc(7)]);
                        short red = (short)(key * (seyvvw.vgnykc(28) - data[dataIndex]) / seyvvw.vgnykc(28));
                        short green = (short)(key * (seyvvw.vgnykc(28) - data[dataIndex + seyvvw.vgnykc(1)]) / seyvvw.vgnykc(28));
                        short blue = (short)(key * (seyvvw.vgnykc(28) - data[dataIndex + seyvvw.vgnykc(6)]) / seyvvw.vgnykc(28));

                        // Tail dispatcher: token is XORed with a mask on each pass, and case -143
                        // is the only exit.
                        int token = seyujn.vspctr(70);
                        bool pixelDone = false;
                        while (!pixelDone)
                        {
                            token ^= seyvvw.vgnykc(272);
                            switch (token)
                            {
                                case -148:
                                    dataIndex += stride;
                                    token = -23;
                                    break;
                                case -147:
                                    trailingAlpha = data[dataIndex + seyvvw.vgnykc(2)];
                                    token = -24;
                                    break;
                                case -146:
                                    token = -10;
                                    break;
                                case -145:
                                    pixelIndex += seyvvw.vgnykc(1);
                                    token = -12;
                                    break;
                                case -144:
                                    pixels[pixelIndex] = vunpaz(red, green, blue, trailingAlpha);
                                    token = -9;
                                    break;
                                case -143:
                                    pixelDone = true;
                                    break;
                                default:
                                    token = seyujn.vspctr(70);
                                    break;
                            }
                        }
                    }
                }
                // Row end: both indexes jump past their padding, and dataPadding was already
                // scaled by stride.
                pixelIndex += pixelPadding;
                dataIndex += dataPadding;
            }
        }

        /// <summary>
        /// Uses the same byte layout and grouping as vunpcn but has no alpha, so each output is
        /// vunpay of the three channels. dataPadding is scaled by converter.pvraef once, and
        /// dataIndex moves by that stride inside the per-output dispatchers.
        /// </summary>
        private static void vunpco(seyqxq converter, int[] pixels, int pixelIndex, int pixelPadding, int column, int reserved, int width, int height, byte[] data, int dataIndex, int dataPadding)
        {
            int stride = converter.pvraef;
            // Puts the row padding in the same units as the per-output step on dataIndex.
            dataPadding *= stride;

            while (true)
            {
                int rowsLeft = height;
                height = rowsLeft - seyvvw.vgnykc(1);
                if (rowsLeft <= seyvvw.vgnykc(0))
                    break;
                int remaining = width;
                // Whole groups of seyvvw.vgnykc(8) outputs come first, and the for loop below uses
                // the same bound.
                while (remaining >= seyvvw.vgnykc(8))
                {
                    for (int index = seyvvw.vgnykc(0); index < seyvvw.vgnykc(8); index += seyvvw.vgnykc(1))
                    {
                        // key comes from the byte at offset seyvvw.vgnykc(7) and scales all three
                        // channels. The arithmetic is done in int and then cast to short.
                        short key = (short)(seyvvw.vgnykc(28) - data[dataIndex + seyvvw.vgnykc(7)]);
                        short red = (short)(key * (seyvvw.vgnykc(28) - data[dataIndex]) / seyvvw.vgnykc(28));
                        short green = (short)(key * (seyvvw.vgnykc(28) - data[dataIndex + seyvvw.vgnykc(1)]) / seyvvw.vgnykc(28));
                        short blue = (short)(key * (seyvvw.vgnykc(28) - data[dataIndex + seyvvw.vgnykc(6)]) / seyvvw.vgnykc(28));

                        // Step 10 seeds route and branch, step 5 XORs branch and selects the next
                        // step, step 9 acts on route, step 4 XORs route with a mask, and steps 7
                        // and 8 reload branch.
                        int route = 0, branch = 0, step = 10;
                        // Only route case 154 sets step negative.
                        while (step >= 0)
                        {
                            switch (step)
                            {
                                case 4:
                                    route ^= seyvvw.vgnykc(279);
                                    step = 7;
                                    break;
                                case 5:
                                    branch ^= seyvvw.vgnykc(229);
                                    switch (branch + 140)
                                    {
                                        case 0:
                                            step = 8;
                                            break;
                                        case 1:
                                            step = 9;
                                            break;
                                        case 2:
                                            step = 10;
                                            break;
                                        case 3:
                                            step = 4;
                                            break;
                                        default:
                                            step = 7;
                                            break;
                                    }
                                    break;
                                case 7:
                                    branch = seyucv.sobphs(109);
                                    step = 5;
                                    break;
                                case 8:
                                    branch = -28;
                                    step = 5;
                                    break;
                                case 9:
                                    switch (route)
                                    {
                                        case 150:
                                            route = 15;
                                            step = 4;
                                            break;
                                        case 151:
                                            // dataIndex advances by stride once per output.
                                            dataIndex += stride;
                                            route = seyvvw.vgnykc(7);
                                            step = 4;
                                            break;
                                        case 152:
                                            pixelIndex += seyvvw.vgnykc(1);
                                            route = 14;
                                            step = 4;
                                            break;
                                        case 153:
                                            // vunpay receives the channels computed before this
                                            // dispatcher began.
                                            pixels[pixelIndex] = vunpay(red, green, blue);
                                            route = 1;
                                            step = 4;
                                            break;
                                        case 154:
                                            step = -1;
                                            break;
                                        default:
                                            branch = seysbc.csjrqi(85);
                                            step = 5;
                                            break;
                                    }
                                    break;
                                case 10:
                                    route = seyvvw.vgnykc(0);
                                    branch = -25;
                                    step = 5;
                                    break;
                            }
                        }
                    }
                    remaining -= seyvvw.vgnykc(8);
                }
                // Tail guard: leftover outputs are written only when remaining is above
                // seyvvw.vgnykc(0) and at most seyvvw.vgnykc(35).
                if (!(remaining <= seyvvw.vgnykc(0) || remaining > seyvvw.vgnykc(35) || remaining <= seyvvw.vgnykc(0)))
                {
                    for (int left = remaining; left > seyvvw.vgnykc(0); left -= seyvvw.vgnykc(1))
                    {
                        short key = (short)(seyvvw.vgnykc(28) - data[dataIndex + seyvvw.vgnykc(7)]);
                        short red = (short)(key * (seyvvw.vgnykc(28) - data[dataIndex]) / seyvvw.vgnykc(28));
                        short green = (short)(key * (seyvvw.vgnykc(28) - data[dataIndex + seyvvw.vgnykc(1)]) / seyvvw.vgnykc(28));
                        short blue = (short)(key * (seyvvw.vgnykc(28) - data[dataIndex + seyvvw.vgnykc(6)]) / seyvvw.vgnykc(28));

                        // Tail dispatcher. Case 146 is the only exit, and the other cases write
                        // the output and advance pixelIndex and dataIndex.
                        int token = seyvvw.vgnykc(83);
                        bool pixelDone = false;
                        while (!pixelDone)
                        {
                            token ^= seyvvw.vgnykc(239);
                            switch (token)
                            {
                                case 142:
                                    dataIndex += stride;
                                    token = 27;
                                    break;
                                case 143:
                                    token = 6;
                                    break;
                                case 144:
                                    pixels[pixelIndex] = vunpay(red, green, blue);
                                    token = 24;
                                    break;
                                case 145:
                                    pixelIndex += seyvvw.vgnykc(1);
                                    token = seyvvw.vgnykc(35);
                                    break;
                                case 146:
                                    pixelDone = true;
                                    break;
                                default:
                                    token = seyvvw.vgnykc(83);
                                    break;
                            }
                        }
                    }
                }
                // Row end: both indexes skip their padding.
                pixelIndex += pixelPadding;
                dataIndex += dataPadding;
            }
        }

        /// <summary>
        /// Three bytes per output go to converter.pvraet.ohxmdz, producing three floats. The first
        /// byte is passed as is, and the next two are reinterpreted as sbyte. ohxmea turns the
        /// floats into three ints, and vunpay packs them. Both the per-output step and the row
        /// padding use seyvvw.vgnykc(7) rather than converter.pvraef.
        /// </summary>
        private static void vunpcp(seyqxq converter, int[] pixels, int pixelIndex, int pixelPadding, int column, int reserved, int width, int height, byte[] data, int dataIndex, int dataPadding)
        {
            // Filled by ohxmea through out parameters inside the dispatcher and read by vunpay.
            // They are at method scope, so their values persist between outputs.
            int red = default, green = default, blue = default;
            // The padding is scaled by the same value dataIndex moves by per output, so both are
            // counted in bytes.
            dataPadding *= seyvvw.vgnykc(7);

            while (true)
            {
                int rowsLeft = height;
                height = rowsLeft - seyvvw.vgnykc(1);
                if (rowsLeft <= seyvvw.vgnykc(0))
                    break;
                // column counts the outputs left in the row, and is lowered before the exit test
                // in the same way as the row counter.
                column = width;
                while (true)
                {
                    int columnsLeft = column;
                    column = columnsLeft - seyvvw.vgnykc(1);
                    if (columnsLeft <= seyvvw.vgnykc(0))
                        break;
                    float lightness, axisA, axisB;
                    // The (sbyte) casts map bytes 128 to 255 onto -128 to -1, so the second and
                    // third bytes are read as signed while the first stays in 0 to 255.
                    converter.pvraet.ohxmdz(data[dataIndex], (sbyte)data[dataIndex + seyvvw.vgnykc(1)], (sbyte)data[dataIndex + seyvvw.vgnykc(6)], out lightness, out axisA, out axisB);

                    // Per-output dispatcher. Steps 3 and 4 XOR selector and branch with masks,
                    // step 7 tests selector, step 14 runs the action chosen by route, and step 2
                    // moves route on.
                    int route = seyvvw.vgnykc(75), selector = -22, branch = 0, step = 3;
                    // Only route case 156 sets step negative.
                    while (step >= 0)
                    {
                        switch (step)
                        {
                            case 2:
                                route ^= seyvvw.vgnykc(243);
                                selector = seyujn.vspctr(80);
                                branch = -25;
                                step = 4;
                                break;
                            case 3:
                                selector ^= seyvvw.vgnykc(229);
                                branch = seyqrj.yvntni(89);
                                step = 4;
                                break;
                            case 4:
                                branch ^= seyvvw.vgnykc(269);
                                switch (branch + 152)
                                {
                                    case 0:
                                        step = 7;
                                        break;
                                    case 1:
                                        selector = seyujn.vspctr(80);
                                        branch = -25;
                                        break;
                                    case 2:
                                        branch = -26;
                                        break;
                                    case 3:
                                        step = 3;
                                        break;
                                    default:
                                        branch = seyqrj.yvntni(89);
                                        break;
                                }
                                break;
                            case 7:
                                switch (selector + 137)
                                {
                                    case 0:
                                        selector = seysbc.csjrqi(100);
                                        step = 3;
                                        break;
                                    case 1:
                                        route = seyvvw.vgnykc(75);
                                        selector = -22;
                                        step = 3;
                                        break;
                                    case 2:
                                        step = 14;
                                        break;
                                    case 3:
                                        step = 2;
                                        break;
                                    default:
                                        branch = seyucv.sobphs(109);
                                        step = 4;
                                        break;
                                }
                                break;
                            case 14:
                                switch (route)
                                {
                                    case 152:
                                        pixels[pixelIndex] = vunpay(red, green, blue);
                                        route = 12;
                                        step = 2;
                                        break;
                                    case 153:
                                        // Converts the three floats from ohxmdz into the int
                                        // channels that vunpay reads.
                                        converter.pvraet.ohxmea(lightness, axisA, axisB, out red, out green, out blue);
                                        route = seyvvw.vgnykc(44);
                                        step = 2;
                                        break;
                                    case 154:
                                        route = 13;
                                        step = 2;
                                        break;
                                    case 155:
                                        pixelIndex += seyvvw.vgnykc(1);
                                        route = 11;
                                        step = 2;
                                        break;
                                    case 156:
                                        step = -1;
                                        break;
                                    default:
                                        selector = -24;
                                        step = 3;
                                        break;
                                }
                                break;
                        }
                    }
                    // dataIndex advances outside the dispatcher by the per-output byte count.
                    dataIndex += seyvvw.vgnykc(7);
                }
                pixelIndex += pixelPadding;
                dataIndex += dataPadding;
            }
        }

        /// <summary>
        /// Fills two pixel rows per pass. Each block writes two outputs at pixelIndex and two at
        /// lowerIndex, reading four data bytes plus two shared bytes, and every output goes through
        /// converter.vunpbw with the same two shared values. An odd last column, and then a single
        /// leftover row, are handled by shorter forms of the same block. Every advance is applied
        /// to both pixelIndex and lowerIndex, so the gap between them never changes.
        /// </summary>
        private static void vunpcq(seyqxq converter, int[] pixels, int pixelIndex, int pixelPadding, int column, int reserved, int width, int height, byte[] data, int dataIndex, int dataPadding)
        {
            // The second shared byte is kept in a separate variable for the full blocks, the odd
            // column and the last row, and each is read inside its own dispatcher.
            int secondChroma = default, oddSecondChroma = default, lastRowSecondChroma = default;
            // Integer division happens before the multiplication, so a dataPadding that is not a
            // multiple of seyvvw.vgnykc(6) loses its remainder before scaling.
            dataPadding = dataPadding / seyvvw.vgnykc(6) * seyvvw.vgnykc(5);
            // Points at the output directly below pixelIndex, because rows in pixels are width +
            // pixelPadding apart; for example, pixelIndex 0, width 10 and pixelPadding 3 give 13.
            int lowerIndex = pixelIndex + width + pixelPadding;

            // Each pass uses up the number of rows subtracted from height at the bottom of the
            // loop, and a single leftover row is handled after it.
            while (height >= seyvvw.vgnykc(6))
            {
                column = width;
                while (column >= seyvvw.vgnykc(6))
                {
                    // The first shared byte is read before the dispatcher, from dataIndex as it
                    // stands at the start of the block.
                    int firstChroma = data[dataIndex + seyvvw.vgnykc(2)];
                    // Block dispatcher: token is XORed with a mask, and the result minus 148
                    // selects one write, read or index advance. Case 9 is the only exit.
                    int token = seyvvw.vgnykc(2);
                    bool blockDone = false;
                    while (!blockDone)
                    {
                        token ^= seyvvw.vgnykc(272);
                        switch (token - 148)
                        {
                            case 0:
                                // dataIndex moves by seyvvw.vgnykc(5) per block, and the four
                                // output bytes and two shared bytes are all read relative to this
                                // position.
                                dataIndex += seyvvw.vgnykc(5);
                                token = 5;
                                break;
                            case 1:
                                converter.vunpbw(out pixels[pixelIndex + seyvvw.vgnykc(1)], data[dataIndex + seyvvw.vgnykc(1)], firstChroma, secondChroma);
                                token = 2;
                                break;
                            case 2:
                                token = 14;
                                break;
                            case 3:
                                // The lower-row outputs take their bytes from offsets
                                // seyvvw.vgnykc(6) and seyvvw.vgnykc(7) past dataIndex, but use
                                // the same two shared values as the upper row.
                                converter.vunpbw(out pixels[lowerIndex + seyvvw.vgnykc(1)], data[dataIndex + seyvvw.vgnykc(7)], firstChroma, secondChroma);
                                token = 3;
                                break;
                            case 4:
                                // Each vunpbw call writes straight into its pixels slot through an
                                // out argument.
                                converter.vunpbw(out pixels[pixelIndex], data[dataIndex], firstChroma, secondChroma);
                                token = seyvvw.vgnykc(74);
                                break;
                            case 5:
                                // lowerIndex moves by the same amount as pixelIndex, which keeps
                                // it one pixel row below.
                                lowerIndex += seyvvw.vgnykc(6);
                                token = 12;
                                break;
                            case 6:
                                converter.vunpbw(out pixels[lowerIndex], data[dataIndex + seyvvw.vgnykc(6)], firstChroma, secondChroma);
                                token = 15;
                                break;
                            case 7:
                                pixelIndex += seyvvw.vgnykc(6);
                                token = 1;
                                break;
                            case 8:
                                // The second shared byte is read from offset seyvvw.vgnykc(29)
                                // inside the dispatcher, so its position relative to the dataIndex
                                // advance and the writes follows the token order.
                                secondChroma = data[dataIndex + seyvvw.vgnykc(29)];
                                token = 0;
                                break;
                            case 9:
                                blockDone = true;
                                break;
                            default:
                                token = seyvvw.vgnykc(2);
                                break;
                        }
                    }
                    column -= seyvvw.vgnykc(6);
                }
                // An odd last column writes one upper and one lower output, reading the same
                // offsets as a full block but skipping the bytes for the block's second column.
                if (column == seyvvw.vgnykc(1))
                {
                    int oddFirstChroma = data[dataIndex + seyvvw.vgnykc(2)];
                    // Dispatcher for the odd column; case 156 is the only exit.
                    int token = seyvvw.vgnykc(82);
                    bool pixelDone = false;
                    while (!pixelDone)
                    {
                        token ^= seyvvw.vgnykc(241);
                        switch (token)
                        {
                            case 150:
                                token = seyvvw.vgnykc(83);
                                break;
                            case 151:
                                oddSecondChroma = data[dataIndex + seyvvw.vgnykc(29)];
                                token = 20;
                                break;
                            case 152:
                                converter.vunpbw(out pixels[lowerIndex], data[dataIndex + seyvvw.vgnykc(6)], oddFirstChroma, oddSecondChroma);
                                token = 21;
                                break;
                            case 153:
                                lowerIndex += seyvvw.vgnykc(1);
                                token = 19;
                                break;
                            case 154:
                                pixelIndex += seyvvw.vgnykc(1);
                                token = 22;
                                break;
                            case 155:
                                converter.vunpbw(out pixels[pixelIndex], data[dataIndex], oddFirstChroma, oddSecondChroma);
                                token = 23;
                                break;
                            case 156:
                                pixelDone = true;
                                break;
                            default:
                                token = seyvvw.vgnykc(82);
                                break;
                        }
                    }
                    // dataIndex still moves by a full block size, so the odd column takes the same
                    // space in data as a full block.
                    dataIndex += seyvvw.vgnykc(5);
                }
                // Both indexes move by the same amount, which keeps the width + pixelPadding gap
                // between them.
                pixelIndex += pixelPadding * seyvvw.vgnykc(6) + width;
                lowerIndex += pixelPadding * seyvvw.vgnykc(6) + width;
                dataIndex += dataPadding;
                height -= seyvvw.vgnykc(6);
            }

            // Only a single leftover row is processed here; any other remaining height, including
            // zero, ends the method.
            if (height != seyvvw.vgnykc(1))
                return;

            // Last row: each block still reads data with the block layout but writes only the
            // upper pair, and lowerIndex keeps advancing even though nothing is written through
            // it.
            for (column = width; column >= seyvvw.vgnykc(6); column -= seyvvw.vgnykc(6))
            {
                int firstChroma = data[dataIndex + seyvvw.vgnykc(2)];
                // Case -143 is the only exit from this dispatcher.
                int token = seyujn.vspctr(78);
                bool blockDone = false;
                while (!blockDone)
                {
                    token ^= seyvvw.vgnykc(242);
                    switch (token)
                    {
                        case -143:
                            blockDone = true;
                            break;
                        case -150:
                            pixelIndex += seyvvw.vgnykc(6);
                            token = -3;
                            break;
                        case -149:
                            // Read inside the dispatcher, like the second shared byte in the main
                            // block loop.
                            lastRowSecondChroma = data[dataIndex + seyvvw.vgnykc(29)];
                            token = -2;
                            break;
                        case -148:
                            converter.vunpbw(out pixels[pixelIndex], data[dataIndex], firstChroma, lastRowSecondChroma);
                            token = -4;
                            break;
                        case -147:
                            dataIndex += seyvvw.vgnykc(5);
                            token = -29;
                            break;
                        case -146:
                            converter.vunpbw(out pixels[pixelIndex + seyvvw.vgnykc(1)], data[dataIndex + seyvvw.vgnykc(1)], firstChroma, lastRowSecondChroma);
                            token = -8;
                            break;
                        case -145:
                            lowerIndex += seyvvw.vgnykc(6);
                            token = -1;
                            break;
                        case -144:
                            token = seyqrj.yvntni(91);
                            break;
                        default:
                            token = seyujn.vspctr(78);
                            break;
                    }
                }
            }
            // Writes a last odd output after the final row's blocks, reading both shared bytes
            // directly with no dispatcher.
            if (column == seyvvw.vgnykc(1))
            {
                int lastFirstChroma = data[dataIndex + seyvvw.vgnykc(2)];
                int lastSecondChroma = data[dataIndex + seyvvw.vgnykc(29)];
                converter.vunpbw(out pixels[pixelIndex], data[dataIndex], lastFirstChroma, lastSecondChroma);
            }
        }

        /// <summary>
        /// Single-row counterpart of vunpcq. Outputs are taken in pairs that share two bytes, each
        /// output goes through converter.vunpbw, and a final single output is written when width is
        /// odd. Rows run in a do-while, so one row is processed before height is first tested.
        /// </summary>
        private static void vunpcr(seyqxq converter, int[] pixels, int pixelIndex, int pixelPadding, int column, int reserved, int width, int height, byte[] data, int dataIndex, int dataPadding)
        {
            int secondChroma = default, oddSecondChroma = default;
            // Multiplied first and divided second, so truncation applies to the scaled value
            // rather than to the incoming padding.
            dataPadding = dataPadding * seyvvw.vgnykc(2) / seyvvw.vgnykc(6);

            do
            {
                // Number of pairs in the row, found by shifting width right by seyvvw.vgnykc(1).
                // The odd leftover is tested separately below with width & seyvvw.vgnykc(1).
                column = width >> seyvvw.vgnykc(1);
                // A row with no pairs skips the pair loop entirely.
                bool morePairs = column > 0;
                while (morePairs)
                {
                    int firstChroma = data[dataIndex + seyvvw.vgnykc(6)];
                    int route = seyvvw.vgnykc(34), branch = seyvvw.vgnykc(44), step = 3;
                    // Cleared before each dispatch so that only route case 147 can ask for another
                    // pair. When the count reaches zero, the dispatcher exits with morePairs still
                    // false.
                    morePairs = false;
                    while (step >= 0)
                    {
                        switch (step)
                        {
                            case 2:
                                route ^= seyvvw.vgnykc(272);
                                branch = seyvvw.vgnykc(74);
                                step = 3;
                                break;
                            case 3:
                                branch ^= seyvvw.vgnykc(279);
                                switch (branch)
                                {
                                    case 147:
                                        branch = 10;
                                        break;
                                    case 148:
                                        step = 4;
                                        break;
                                    case 149:
                                        route = seyvvw.vgnykc(34);
                                        branch = seyvvw.vgnykc(44);
                                        break;
                                    case 150:
                                        step = 2;
                                        break;
                                    default:
                                        branch = seyvvw.vgnykc(74);
                                        break;
                                }
                                break;
                            case 4:
                                switch (route)
                                {
                                    case 140:
                                        converter.vunpbw(out pixels[pixelIndex], data[dataIndex], firstChroma, secondChroma);
                                        route = 23;
                                        step = 2;
                                        break;
                                    case 141:
                                        route = 21;
                                        step = 2;
                                        break;
                                    case 142:
                                        pixelIndex += seyvvw.vgnykc(6);
                                        route = 10;
                                        step = 2;
                                        break;
                                    case 143:
                                        converter.vunpbw(out pixels[pixelIndex + seyvvw.vgnykc(1)], data[dataIndex + seyvvw.vgnykc(1)], firstChroma, secondChroma);
                                        route = 22;
                                        step = 2;
                                        break;
                                    case 144:
                                        // column is lowered once per pair, and reaching zero ends
                                        // both the dispatcher and the pair loop.
                                        if ((column = column - seyvvw.vgnykc(1)) == 0)
                                        {
                                            step = -1;
                                            break;
                                        }
                                        route = 11;
                                        step = 2;
                                        break;
                                    case 145:
                                        secondChroma = data[dataIndex + seyvvw.vgnykc(7)];
                                        route = 20;
                                        step = 2;
                                        break;
                                    case 146:
                                        // dataIndex moves by seyvvw.vgnykc(2) per pair, while
                                        // pixelIndex moves by seyvvw.vgnykc(6).
                                        dataIndex += seyvvw.vgnykc(2);
                                        route = 8;
                                        step = 2;
                                        break;
                                    case 147:
                                        morePairs = true;
                                        step = -1;
                                        break;
                                    default:
                                        branch = 12;
                                        step = 3;
                                        break;
                                }
                                break;
                        }
                    }
                }

                // The odd output reads its two shared bytes from the same offsets as a pair and
                // writes a single output.
                if ((width & seyvvw.vgnykc(1)) != 0)
                {
                    int oddFirstChroma = data[dataIndex + seyvvw.vgnykc(6)];
                    // Case 149 is the only exit.
                    int token = seyvvw.vgnykc(89);
                    bool pixelDone = false;
                    while (!pixelDone)
                    {
                        token ^= seyvvw.vgnykc(247);
                        switch (token)
                        {
                            case 145:
                                oddSecondChroma = data[dataIndex + seyvvw.vgnykc(7)];
                                token = 28;
                                break;
                            case 146:
                                converter.vunpbw(out pixels[pixelIndex], data[dataIndex], oddFirstChroma, oddSecondChroma);
                                token = 29;
                                break;
                            case 147:
                                pixelIndex += seyvvw.vgnykc(1);
                                token = 27;
                                break;
                            case 148:
                                token = seyvvw.vgnykc(84);
                                break;
                            case 149:
                                pixelDone = true;
                                break;
                            default:
                                token = seyvvw.vgnykc(89);
                                break;
                        }
                    }
                    // dataIndex moves by the same amount as for a full pair.
                    dataIndex += seyvvw.vgnykc(2);
                }
                // Row end padding. Then height is lowered by seyvvw.vgnykc(1), and the loop
                // repeats while the result is not zero.
                pixelIndex += pixelPadding;
                dataIndex += dataPadding;
            } while ((height = height - seyvvw.vgnykc(1)) != 0);
        }
    }
}
