/*
 * Turns one mumdtt into the mumdvz elements that stand for it in a mumdyu document, binding each
 * to the document given at construction. Objects that already implement mumdvz are reused, the
 * others are chosen by their yefjmv code, and codes with no case yield an empty array.
 */
using IronPdf.Extensions;
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class mumdwd
    {
        public mumdwd(mumdyu document)
        {
            this.document = document;
        }

        /// <summary>
        /// Returns zero, one or two elements, and the typed array built from the ArrayList keeps
        /// the order in which they were added.
        /// </summary>
        public mumdvz[] ydaoms(mumdtt afgy)
        {
            ArrayList arrayList = new ArrayList();
            mumdvz existing = afgy as mumdvz;
            if (existing != null)
            {
                // Rebinding makes a reused element refer to this converter's document rather than
                // whatever document it held before.
                existing.vjbnon(this.document);
                return new mumdvz[] { existing };
            }
            // Each case is one less than yefjmv: a code of 10 selects case 9, the mumdtg branch,
            // and codes 1 through 6 all select mumdyy.
            switch (afgy.yefjmv - 1)
            {
                case 9:
                    {
                        mumdtg dictionary = (mumdtg)afgy;
                        // The keys are tested in this order, so a dictionary holding several of
                        // them takes the first matching branch, and when nhgiey is false no key is
                        // looked at.
                        if (!dictionary.nhgiey())
                        {
                            arrayList.Add(new mumdwh(this.document, dictionary));
                        }
                        else if (dictionary.bfgvjo.ContainsKey(mumfwt.eyypbu("", 62670)))
                        {
                            arrayList.Add(new mumdyj(this.document, dictionary.nhgiev()));
                        }
                        else if (dictionary.bfgvjo.ContainsKey(mumfwt.eyypbu("", 58498)))
                        {
                            arrayList.Add(new mumdwi(this.document));
                        }
                        else if (!dictionary.bfgvjo.ContainsKey(mumfwt.eyypbu("", 60504)))
                        {
                            arrayList.Add(new mumdwh(this.document, dictionary));
                        }
                        else
                        {
                            // The entry must be an object[] with a boxed float at index 1, because
                            // unboxing to float throws for any other boxed type.
                            mumdwm element = new mumdwm((float)((object[])dictionary.bfgvjo[mumfwt.eyypbu("", 60504)])[1], 0);
                            // mumdwm gets no document in its constructor, so it is bound here, and
                            // a mumdwh wrapping a freshly built mumdtg follows it.
                            element.vjbnon(this.document);
                            arrayList.Add(element);
                            arrayList.Add(new mumdwh(this.document, new mumdtg(mumfwt.eyypbu("", 61967))));
                        }
                        break;
                    }
                case 10:
                    arrayList.Add(new mumdwk(this.document, (mumduo)afgy));
                    break;
                case 11:
                    arrayList.Add(new mumdwj(this.document, (mumdun)afgy));
                    break;
                case 16:
                    arrayList.Add(new mumdyn(this.document, (mumdsz)afgy));
                    break;
                case 28:
                    arrayList.Add(new mumdwf(this.document, (mumdta)afgy));
                    break;
                case 31:
                case 33:
                case 34:
                    arrayList.Add(new mumdyj(this.document, (mumdtw)afgy));
                    break;
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                    arrayList.Add(new mumdyy(this.document, (mumdul)afgy));
                    break;
                case 13:
                    arrayList.Add(new mumdyc(this.document, (mumduh)afgy));
                    break;
                case 14:
                    arrayList.Add(new mumdyd(this.document, (mumdui)afgy));
                    break;
                case 12:
                    arrayList.Add(new mumdwl(this.document, (mumdut)afgy));
                    break;
                case 15:
                    arrayList.Add(new mumdwg(this.document, (mumdte)afgy));
                    break;
                case 21:
                    // When afgy is not a mumdux the cast throws, and the code then treats afgy as
                    // a mumduv and passes the result of bfwdnn to mumdws instead.
                    try
                    {
                        arrayList.Add(new mumdws(this.document, (mumdux)afgy));
                    }
                    catch (InvalidCastException)
                    {
                        arrayList.Add(new mumdws(this.document, ((mumduv)afgy).bfwdnn()));
                    }
                    break;
                case 22:
                    // Same fallback as case 21, with mumedy as the first choice.
                    try
                    {
                        arrayList.Add(new mumdws(this.document, (mumedy)afgy));
                    }
                    catch (InvalidCastException)
                    {
                        arrayList.Add(new mumdws(this.document, ((mumduv)afgy).bfwdnn()));
                    }
                    break;
            }
            return (mumdvz[])arrayList.ToArray(typeof(mumdvz));
        }

        private readonly mumdyu document;
    }
}
