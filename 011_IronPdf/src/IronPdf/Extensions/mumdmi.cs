/*
 * Computes a 32-bit hash of a string by folding each character into an accumulator: the character
 * is XORed in and the result is multiplied. A null text returns 0. The starting hash and the
 * character index are set up inside a switch-driven loop. That loop picks its next branch from
 * values returned by mumfwq.eyypbk, mumcco.mxafdk and mumevp.xwuvun.xnyvxt, so the path through
 * the cases depends on those helpers and not on the text.
 */
namespace IronPdf.Extensions
{
    internal sealed class mumdmi
    {
        internal static uint tatmvh(string text)
        {
            // unchecked makes the multiply wrap modulo 2^32. It also lets the int results of
            // mumfwq.eyypbk be cast to uint when they are negative, where a checked context would
            // throw.
            unchecked
            {
                uint hash = 0;
                int index = 0;
                // A null text returns before any helper is called, so its result is always 0 and
                // never depends on the starting value set later.
                if (text == null)
                {
                    return hash;
                }
                int selector = mumcco.mxafdk(70);
                int state = mumfwq.eyypbk(0) ^ mumfwq.eyypbk(2485);
                int step = mumevp.xwuvun.xnyvxt(80);
                // The loop has no exit condition and leaves only through the return after the
                // character loop. Branches that match no case fall to a default, which reloads
                // step or state from the helpers and goes round again.
                while (true)
                {
                    // step is XORed with a mask on every pass, so the outer case reached depends
                    // on both the value the previous branch stored and this mask.
                    step ^= mumfwq.eyypbk(2469);
                    switch (step + 155)
                    {
                        case 0:
                            switch (state)
                            {
                                case 154:
                                    switch (selector)
                                    {
                                        case -155:
                                            // The starting value of hash comes from mumfwq.eyypbk,
                                            // not from the text, so every string is folded onto
                                            // the same seed value.
                                            hash = (uint)mumfwq.eyypbk(2802);
                                            selector = -15;
                                            break;
                                        case -154:
                                            index = mumfwq.eyypbk(0);
                                            selector = -1;
                                            break;
                                        case -153:
                                            selector = -16;
                                            break;
                                        case -152:
                                            // The result depends on hash and index as the earlier
                                            // cases left them. Order matters: with an index step
                                            // of one, the text "ab" gives ('a' ^ h) * m and then
                                            // ('b' ^ that) * m, where h is the start value and m
                                            // the multiplier, and "ba" generally differs. An empty
                                            // string skips the loop and returns the starting hash
                                            // unchanged.
                                            while (index < text.Length)
                                            {
                                                hash = (text[index] ^ hash) * (uint)mumfwq.eyypbk(2803);
                                                index += mumfwq.eyypbk(1);
                                            }
                                            return hash;
                                        default:
                                            state = 6 ^ mumfwq.eyypbk(2485);
                                            step = mumevp.xwuvun.xnyvxt(80);
                                            continue;
                                    }
                                    selector ^= mumfwq.eyypbk(2473);
                                    state = mumfwq.eyypbk(35);
                                    step = -3;
                                    break;
                                case 155:
                                    selector = mumcco.mxafdk(70);
                                    state = mumfwq.eyypbk(0) ^ mumfwq.eyypbk(2485);
                                    step = mumevp.xwuvun.xnyvxt(80);
                                    break;
                                case 156:
                                    state = 1 ^ mumfwq.eyypbk(2485);
                                    step = mumevp.xwuvun.xnyvxt(80);
                                    break;
                                case 157:
                                    selector ^= mumfwq.eyypbk(2473);
                                    state = mumfwq.eyypbk(35);
                                    step = -3;
                                    break;
                                default:
                                    step = -13;
                                    break;
                            }
                            break;
                        case 1:
                            state = mumfwq.eyypbk(35);
                            step = -3;
                            break;
                        case 2:
                            step = mumcco.mxafdk(70);
                            break;
                        case 3:
                            state ^= mumfwq.eyypbk(2485);
                            step = mumevp.xwuvun.xnyvxt(80);
                            break;
                        default:
                            step = mumevp.xwuvun.xnyvxt(80);
                            break;
                    }
                }
            }
        }
    }
}
