/*
 * Maps a parsed element to the content items that represent it, handing each new item the vswosj
 * state given at construction. An element that already is a vswopo only gets the state attached
 * and is returned alone. Any other element goes through a switch on its yfmyns code, offset by
 * vswqqf.ymnhmm(1), which picks a wrapper type; for one code the keys present in gjynqb choose
 * further. Codes with no case produce an empty array, which vswopt.wnywum checks before it adds
 * anything.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class vswops
    {
        private readonly vswosj state;

        public vswops(vswosj owner) { state = owner; }

        public vswopo[] nwbxvi(vswoni element)
        {
            ArrayList result = new ArrayList();
            // Elements that already implement vswopo skip the switch entirely.
            vswopo content = element as vswopo;
            if (content != null)
            {
                content.yabpkj(state);
                vswopo[] single = new vswopo[vswqqf.ymnhmm(1)];
                single[vswqqf.ymnhmm(0)] = content;
                return single;
            }

            switch (element.yfmyns - vswqqf.ymnhmm(1))
            {
                case 9:
                    vswomv item = (vswomv)element;
                    // When mqyxdm is false the element is wrapped directly. Otherwise the gjynqb
                    // keys are tested in this order and the first match decides; if none matches,
                    // the same plain vswopw wrapper is used.
                    if (!item.mqyxdm())
                    {
                        result.Add(new vswopw(state, item));
                    }
                    else if (item.gjynqb.ContainsKey(vswqqi.ymnhmw("", 61261)))
                    {
                        result.Add(new vswory(state, item.mqyxdj()));
                    }
                    else if (item.gjynqb.ContainsKey(vswqqi.ymnhmw("", 63044)))
                    {
                        result.Add(new vswopx(state));
                    }
                    else if (item.gjynqb.ContainsKey(vswqqi.ymnhmw("", 60065)))
                    {
                        // The key's value must be an object array whose entry at index
                        // vswqqf.ymnhmm(1) is a boxed float, because unboxing any other type
                        // throws. This branch yields two items: the vswoqb, which receives the
                        // state through yabpkj, followed by a vswopw wrapping a new vswomv.
                        vswoqb shape = new vswoqb((float)((object[])item.gjynqb[vswqqi.ymnhmw("", 60065)])[vswqqf.ymnhmm(1)], vswqqf.ymnhmm(0));
                        shape.yabpkj(state);
                        result.Add(shape);
                        result.Add(new vswopw(state, new vswomv(vswqqi.ymnhmw("", 61691))));
                    }
                    else
                    {
                        result.Add(new vswopw(state, item));
                    }
                    break;
                case 10:
                    result.Add(new vswopz(state, (vswood)element));
                    break;
                case 11:
                    result.Add(new vswopy(state, (vswooc)element));
                    break;
                case 16:
                    result.Add(new vswosc(state, (vswomo)element));
                    break;
                case 28:
                    result.Add(new vswopu(state, (vswomp)element));
                    break;
                // These three codes share one wrapper type.
                case 31:
                case 33:
                case 34:
                    result.Add(new vswory(state, (vswonl)element));
                    break;
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                    result.Add(new vswosn(state, (vswooa)element));
                    break;
                case 13:
                    result.Add(new vsworr(state, (vswonw)element));
                    break;
                case 14:
                    result.Add(new vswors(state, (vswonx)element));
                    break;
                case 12:
                    result.Add(new vswoqa(state, (vswooi)element));
                    break;
                case 15:
                    result.Add(new vswopv(state, (vswomt)element));
                    break;
                // If the element is not a vswoom, the cast throws and the element is instead
                // treated as a vswook and converted with bcwovp. An element that is neither type
                // makes the second cast throw out of this method.
                case 21:
                    try
                    {
                        result.Add(new vswoqh(state, (vswoom)element));
                    }
                    catch (InvalidCastException)
                    {
                        result.Add(new vswoqh(state, ((vswook)element).bcwovp()));
                    }
                    break;
                // This uses the same fallback as the previous case, but the first cast is to
                // vswoxn.
                case 22:
                    try
                    {
                        result.Add(new vswoqh(state, (vswoxn)element));
                    }
                    catch (InvalidCastException)
                    {
                        result.Add(new vswoqh(state, ((vswook)element).bcwovp()));
                    }
                    break;
                default:
                    break;
            }
            // Passing the element type makes ToArray return a typed vswopo[] rather than an
            // object[].
            return (vswopo[])result.ToArray(typeof(vswopo));
        }
    }
}
