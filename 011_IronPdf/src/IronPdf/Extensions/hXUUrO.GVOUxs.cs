/*
 * Holds five CodeTable references and fills them in Initialize through a loop driven by three
 * integers. On each pass, state is XORed with ywnjqh.llstbb(336) to choose an outer branch, mode
 * chooses an inner branch, and selector chooses which field to assign. Each assigning branch gives
 * selector a new value, and the shared advance block then re-keys it and resets mode and state.
 * The values returned by ywnjqh.llstbb decide the order in which the fields are filled.
 */
namespace IronPdf.Extensions
{
    internal struct CodeTableSet
    {
        public CodeTable First;
        public CodeTable Second;
        public CodeTable Third;
        public CodeTable Fourth;
        public CodeTable Fifth;
        public void Initialize()
        {
            // First is assigned before the loop starts, so it is set whatever path the loop takes
            // later.
            First = new CodeTable();
            // These three starting expressions match what mode case 207 reassigns, so that branch
            // restarts the machine from its initial values.
            int selector = ywnjqh.llstbb(7);
            int mode = 23 ^ ywnjqh.llstbb(307);
            int state = ywnjqh.llstbb(6);
            while (true)
            {
                // The branch taken is decided by state after this XOR, not by the value stored in
                // state; case k runs when the XOR result equals 204 + k.
                state ^= ywnjqh.llstbb(336);
                switch (state - 204)
                {
                    case 0:
                        mode = ywnjqh.llstbb(49);
                        state = ywnjqh.llstbb(7);
                        break;
                    case 1:
                        state = 1;
                        break;
                    case 2:
                        {
                            // When set, advance makes the block below re-key selector and reset
                            // mode and state, so no individual branch has to do that itself.
                            bool advance = false;
                            switch (mode)
                            {
                                case 207:
                                    selector = ywnjqh.llstbb(7);
                                    mode = 23 ^ ywnjqh.llstbb(307);
                                    state = ywnjqh.llstbb(6);
                                    break;
                                case 208:
                                    mode = ywnjqh.llstbb(79) ^ ywnjqh.llstbb(307);
                                    state = ywnjqh.llstbb(6);
                                    break;
                                case 209:
                                    // Each selector case assigns at most one table and sets a new
                                    // selector, which the advance block XORs with
                                    // ywnjqh.llstbb(308) to choose the next case.
                                    switch (selector)
                                    {
                                        case 211:
                                            Second = new CodeTable();
                                            selector = 4;
                                            advance = true;
                                            break;
                                        case 212:
                                            Third = new CodeTable();
                                            selector = 6;
                                            advance = true;
                                            break;
                                        case 213:
                                            Fifth = new CodeTable();
                                            selector = 8;
                                            advance = true;
                                            break;
                                        case 214:
                                            Fourth = new CodeTable();
                                            selector = ywnjqh.llstbb(29);
                                            advance = true;
                                            break;
                                        // Case 215 assigns no table; it only moves selector on.
                                        case 215:
                                            selector = 7;
                                            advance = true;
                                            break;
                                        // This is the only exit from Initialize.
                                        case 216:
                                            return;
                                        default:
                                            // An unmatched selector is left as it is; only mode
                                            // and state are reset before the next pass.
                                            mode = 10 ^ ywnjqh.llstbb(307);
                                            state = ywnjqh.llstbb(6);
                                            break;
                                    }
                                    break;
                                case 210:
                                    advance = true;
                                    break;
                                default:
                                    // An unmatched mode sets state to 0, which the next XOR maps
                                    // to a new branch.
                                    state = 0;
                                    break;
                            }
                            if (advance)
                            {
                                selector ^= ywnjqh.llstbb(308);
                                mode = ywnjqh.llstbb(49);
                                state = ywnjqh.llstbb(7);
                            }
                        }
                        break;
                    case 3:
                        mode ^= ywnjqh.llstbb(307);
                        state = ywnjqh.llstbb(6);
                        break;
                    default:
                        state = ywnjqh.llstbb(6);
                        break;
                }
            }
        }
    }
}
