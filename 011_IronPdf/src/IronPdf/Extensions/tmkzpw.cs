/*
 * Turns one tmkznm element into the tmkzps items that tmkzpx adds to its tmkzsn state. Each
 * created item gets this converter's state. An element that is already a tmkzps is reused rather
 * than wrapped. Any other element is matched by its xjhrep value to a wrapper class. A tmkzmz
 * container can produce one item or two, depending on lgyrlo and on which keys its fngkcw holds.
 * Element kinds with no matching case produce an empty array.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class tmkzpw
    {
        /// <summary>
        /// This state is given to every item that tvphto creates or reuses, so all of them share
        /// the one passed in by the caller.
        /// </summary>
        private readonly tmkzsn state;

        public tmkzpw(tmkzsn state)
        {
            this.state = state;
        }

        public tmkzps[] tvphto(tmkznm element)
        {
            var result = new ArrayList();
            // An element that is already a tmkzps is only given the shared state and returned in a
            // new array. No wrapper is built for it.
            if (!(element is tmkzps))
            {
                // The case labels below are differences between xjhrep and tmless.cilcdv(2), not
                // the raw xjhrep values.
                switch (element.xjhrep - tmless.cilcdv(2))
                {
                    case 9:
                        var container = (tmkzmz)element;
                        // The fngkcw keys are tested in this order, and the first key present
                        // decides the result. A container for which lgyrlo returns false is always
                        // wrapped as a tmkzqa.
                        if (!container.lgyrlo())
                        {
                            result.Add(new tmkzqa(state, container));
                        }
                        else if (container.fngkcw.ContainsKey(tmlesr.cilcds(460570)))
                        {
                            result.Add(new tmkzsc(state, container.lgyrll()));
                        }
                        else if (container.fngkcw.ContainsKey(tmlesr.cilcds(460544)))
                        {
                            result.Add(new tmkzqb(state));
                        }
                        else if (!container.fngkcw.ContainsKey(tmlesr.cilcds(460552)))
                        {
                            result.Add(new tmkzqa(state, container));
                        }
                        else
                        {
                            // Reads element tmless.cilcdv(2) of the object array stored under the
                            // key and casts it to float. If that entry is not a boxed float, the
                            // cast throws.
                            var spacing = new tmkzqf(
                                (float)((object[])container.fngkcw[tmlesr.cilcds(460552)])[tmless.cilcdv(2)], tmless.cilcdv(0));
                            // The tmkzqf constructor takes no state, so the state is attached
                            // afterwards. This keeps it consistent with the other items.
                            spacing.xcnefp(state);
                            result.Add(spacing);
                            // This branch adds two items: the tmkzqf first, then a tmkzqa around a
                            // newly built tmkzmz rather than around the original container.
                            result.Add(new tmkzqa(state, new tmkzmz(tmlesr.cilcds(460596))));
                        }
                        break;
                    case 10:
                        result.Add(new tmkzqd(state, (tmkzoh)element));
                        break;
                    case 11:
                        result.Add(new tmkzqc(state, (tmkzog)element));
                        break;
                    case 16:
                        result.Add(new tmkzsg(state, (tmkzms)element));
                        break;
                    case 28:
                        result.Add(new tmkzpy(state, (tmkzmt)element));
                        break;
                    // These three codes share one wrapper, tmkzsc, which takes the element as a
                    // tmkznp.
                    case 31:
                    case 33:
                    case 34:
                        result.Add(new tmkzsc(state, (tmkznp)element));
                        break;
                    // All six of these codes are wrapped as tmkzsr, with the element taken as a
                    // tmkzoe.
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                        result.Add(new tmkzsr(state, (tmkzoe)element));
                        break;
                    case 13:
                        result.Add(new tmkzrv(state, (tmkzoa)element));
                        break;
                    case 14:
                        result.Add(new tmkzrw(state, (tmkzob)element));
                        break;
                    case 12:
                        result.Add(new tmkzqe(state, (tmkzom)element));
                        break;
                    case 15:
                        result.Add(new tmkzpz(state, (tmkzmx)element));
                        break;
                    case 21:
                        // The code first tries the direct cast. If the element is not a tmkzoq, it
                        // casts the element to tmkzoo and wraps the result of xfyiru instead. That
                        // second cast is not guarded and can throw in turn.
                        try
                        {
                            result.Add(new tmkzql(state, (tmkzoq)element));
                        }
                        catch (InvalidCastException)
                        {
                            result.Add(new tmkzql(state, ((tmkzoo)element).xfyiru()));
                        }
                        break;
                    case 22:
                        // Follows the same fallback pattern as the case above, but the direct cast
                        // is to tmkzxr.
                        try
                        {
                            result.Add(new tmkzql(state, (tmkzxr)element));
                        }
                        catch (InvalidCastException)
                        {
                            result.Add(new tmkzql(state, ((tmkzoo)element).xfyiru()));
                        }
                        break;
                    // Unmatched codes add nothing. The caller then receives an empty array, which
                    // tmkzpx.xogedu rejects.
                    default:
                        break;
                }
            }
            else
            {
                var single = (tmkzps)element;
                single.xcnefp(state);
                // The array length comes from tmless.cilcdv(2), and the element sits at index
                // tmless.cilcdv(0). Slots left unset stay null, and xogedu skips them.
                var array = new tmkzps[tmless.cilcdv(2)];
                array[tmless.cilcdv(0)] = single;
                return array;
            }

            // The typed ToArray overload is needed so the ArrayList can be cast straight to
            // tmkzps[].
            return (tmkzps[])result.ToArray(typeof(tmkzps));
        }
    }
}
