/*
 * Turns one ywnhnk element into an array of ywnhpq objects bound to the ywnhsl state given at
 * construction. An element that already is a ywnhpq is returned as it stands after receiving that
 * state. Any other element is sorted by its ynqaex value, which picks the wrapper type to build;
 * one dictionary case yields two objects, and values with no case yield none. ywnhpv reaches
 * saifan through its state's bmtqbm for every element it receives, and it pushes the results into
 * that state.
 */
using System;
using System.Collections;
namespace IronPdf.Extensions
{
    internal sealed class ywnhpu
    {
        /// <summary>
        /// Every object built here is given this same instance, so all of them share one state.
        /// </summary>
        private readonly ywnhsl saveState;

        public ywnhpu(ywnhsl state)
        {
            saveState = state;
        }

        public ywnhpq[] saifan(ywnhnk element)
        {
            ArrayList result = new ArrayList();
            var pathElement = element as ywnhpq;
            if (pathElement != null)
            {
                // The element's own state is replaced, not copied, and the element skips the
                // switch below.
                pathElement.ykbweb(saveState);
                var single = new ywnhpq[ywnjqh.llstbb(1)];
                single[ywnjqh.llstbb(0)] = pathElement;
                return single;
            }

            // The switch key is ynqaex minus ywnjqh.llstbb(1), so the case labels are offsets from
            // that value. A key with no case falls to default and leaves result empty, which
            // yields a zero-length array.
            switch (element.ynqaex - ywnjqh.llstbb(1))
            {
                case 9:
                {
                    var dictionary = (ywnhmx)element;
                    // If ccmijz is false, the whole dictionary becomes a ywnhpy. Otherwise the
                    // keys are tested in order: the first key present decides. A dictionary that
                    // lacks all three keys also becomes a ywnhpy.
                    if (!dictionary.ccmijz())
                    {
                        result.Add(new ywnhpy(saveState, dictionary));
                    }
                    else if (dictionary.tsfgpj.ContainsKey(ywnjqk.llstbl("", 62444)))
                    {
                        result.Add(new ywnhsa(saveState, dictionary.ccmijw()));
                    }
                    else if (dictionary.tsfgpj.ContainsKey(ywnjqk.llstbl("", 62368)))
                    {
                        result.Add(new ywnhpz(saveState));
                    }
                    else if (!dictionary.tsfgpj.ContainsKey(ywnjqk.llstbl("", 60596)))
                    {
                        result.Add(new ywnhpy(saveState, dictionary));
                    }
                    else
                    {
                        // The value under this key must be an object[] whose entry at
                        // ywnjqh.llstbb(1) is a boxed float, or the casts throw
                        // InvalidCastException. The setter is added before a ywnhpy over a fresh
                        // ywnhmx, so this case returns two objects in that order.
                        var setter = new ywnhqd(
                            (float)((object[])dictionary.tsfgpj[ywnjqk.llstbl("", 60596)])[ywnjqh.llstbb(1)],
                            ywnjqh.llstbb(0));
                        // ywnhqd takes no state in its constructor, so it receives the state here
                        // before it is added.
                        setter.ykbweb(saveState);
                        result.Add(setter);
                        result.Add(new ywnhpy(saveState, new ywnhmx(ywnjqk.llstbl("", 58073))));
                    }

                    break;
                }
                case 10:
                    result.Add(new ywnhqb(saveState, (ywnhof)element));
                    break;
                case 11:
                    result.Add(new ywnhqa(saveState, (ywnhoe)element));
                    break;
                case 16:
                    result.Add(new ywnhse(saveState, (ywnhmq)element));
                    break;
                case 28:
                    result.Add(new ywnhpw(saveState, (ywnhmr)element));
                    break;
                case 31:
                case 33:
                case 34:
                    result.Add(new ywnhsa(saveState, (ywnhnn)element));
                    break;
                // Six keys share one wrapper, ywnhsp, built from the element cast to ywnhoc.
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                    result.Add(new ywnhsp(saveState, (ywnhoc)element));
                    break;
                case 13:
                    result.Add(new ywnhrt(saveState, (ywnhny)element));
                    break;
                case 14:
                    result.Add(new ywnhru(saveState, (ywnhnz)element));
                    break;
                case 12:
                    result.Add(new ywnhqc(saveState, (ywnhok)element));
                    break;
                case 15:
                    result.Add(new ywnhpx(saveState, (ywnhmv)element));
                    break;
                case 21:
                    // If the element is not a ywnhoo, the cast throws, and the fallback casts it
                    // to ywnhom and wraps the result of jlyutx instead. A failed cast in the
                    // fallback is not caught.
                    try
                    {
                        result.Add(new ywnhqj(saveState, (ywnhoo)element));
                    }
                    catch (InvalidCastException)
                    {
                        result.Add(new ywnhqj(saveState, ((ywnhom)element).jlyutx()));
                    }

                    break;
                case 22:
                    // Same fallback as the previous case, with ywnhxp as the type tried first.
                    try
                    {
                        result.Add(new ywnhqj(saveState, (ywnhxp)element));
                    }
                    catch (InvalidCastException)
                    {
                        result.Add(new ywnhqj(saveState, ((ywnhom)element).jlyutx()));
                    }

                    break;
                default:
                    break;
            }

            // Keeps the order in which the objects were added.
            return (ywnhpq[])result.ToArray(typeof(ywnhpq));
        }
    }
}
