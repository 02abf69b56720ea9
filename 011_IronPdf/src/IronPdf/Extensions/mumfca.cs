/*
 * Models a field object that keeps an on/off flag as string entries in its dictionary wsueud,
 * along with two text properties that can be read and changed. When jdjapv is false, the flag is
 * read and written directly on this object's dictionary. Otherwise it is spread across the first
 * two items of base.jdjapt.bsdplg.bnpnam, each cast to mumevo. Setting the flag copies a key name
 * found in each item's nested dictionary into two entries of that item, so one item gets a key
 * other than the 59963 string and the other gets that key itself. The nested jfslhc class supplies
 * the descriptor returned by xrowlw.
 */
namespace IronPdf.Extensions
{
    internal sealed class mumfca : mumfbz
    {
        /// <summary>
        /// Default texts are kept only by the reference constructor; the dictionary constructor
        /// replaces both with other strings from mumfwt.eyypbu.
        /// </summary>
        private string primaryText = mumfwt.eyypbu("", 57425);
        private string secondaryText = mumfwt.eyypbu("", 59508);

        internal mumfca(mumevp reference) : base(reference)
        {
            // The same reference passed to the base constructor is also stored in ovjyjo.
            ovjyjo = reference;
        }

        /// <summary>
        /// Unlike the reference constructor, this one overwrites both text fields and does not
        /// assign ovjyjo.
        /// </summary>
        internal mumfca(mumevo dictionary) : base(dictionary)
        {
            primaryText = mumfwt.eyypbu("", 58028);
            secondaryText = mumfwt.eyypbu("", 60001);
        }

        internal override mumevg xrowlw => mumfca.jfslhc.mkgolg;

        public string wrgjtf
        {
            get
            {
                return this.primaryText;
            }
            set
            {
                this.primaryText = value;
            }
        }

        public string wrgjtg
        {
            get
            {
                return this.secondaryText;
            }
            set
            {
                this.secondaryText = value;
            }
        }

        public bool wrgjth
        {
            get
            {
                // Standalone case: a non-empty stored state means on unless it equals the 62529
                // string, and an empty state gives the fallback built from mumfwq.eyypbk(0).
                if (!jdjapv)
                {
                    string state = wsueud.ncsliu(mumfwt.eyypbu("", 57831));
                    if (state.Length != 0)
                        return state != mumfwt.eyypbu("", 62529);
                    return mumfwq.eyypbk(0) != 0;
                }
                // The kids are read only when the collection's length equals mumfwq.eyypbk(6); any
                // other length gives the fallback.
                if (base.jdjapt.bsdplg.bnpnam.Length != mumfwq.eyypbk(6))
                    return mumfwq.eyypbk(0) != 0;
                // Only the first kid is read: an empty state or one equal to the 62529 string
                // gives the fallback, and any other state means on unless it equals the 59709
                // string.
                string kidState = ((mumevo)base.jdjapt.bsdplg.bnpnam[mumfwq.eyypbk(0)].mmgeiw).wsueud.ncsliu(mumfwt.eyypbu("", 57831));
                if (kidState.Length != 0 && kidState != mumfwt.eyypbu("", 62529))
                    return kidState != mumfwt.eyypbu("", 59709);
                return mumfwq.eyypbk(0) != 0;
            }
            set
            {
                if (!jdjapv)
                {
                    // Standalone case writes the same state to two entries: mnfgdg() when turning
                    // on, and a fixed string when turning off.
                    string state = value ? mnfgdg() : mumfwt.eyypbu("", 59963);
                    wsueud.ncsljc(mumfwt.eyypbu("", 62520), state);
                    wsueud.ncsljc(mumfwt.eyypbu("", 59903), state);
                    return;
                }

                // If the kid collection has any other length, the set is silently ignored and
                // nothing is written.
                if (base.jdjapt.bsdplg.bnpnam.Length != mumfwq.eyypbk(6))
                    return;

                mumevo firstKid = (mumevo)base.jdjapt.bsdplg.bnpnam[mumfwq.eyypbk(0)].mmgeiw;
                mumevo secondKid = (mumevo)base.jdjapt.bsdplg.bnpnam[mumfwq.eyypbk(1)].mmgeiw;
                mumevo appearance;
                mumevo normal;

                // Turning on: the first kid takes the first key in its appearance/normal nested
                // dictionary that differs from the 59963 string, and the second kid takes the key
                // equal to that string.
                if (value)
                {
                    string state = string.Empty;
                    appearance = firstKid.wsueud[mumfwt.eyypbu("", 61501)] as mumevo;
                    if (appearance != null)
                    {
                        normal = appearance.wsueud[mumfwt.eyypbu("", 58289)] as mumevo;
                        if (normal != null)
                        {
                            foreach (string key in normal.wsueud.Keys)
                            {
                                if (key != mumfwt.eyypbu("", 59963))
                                {
                                    state = key;
                                    break;
                                }
                            }
                        }
                    }
                    // If either nested dictionary is missing or holds only the 59963 key, the
                    // first kid is left unchanged.
                    if (state.Length != 0)
                    {
                        firstKid.wsueud.ncsljc(mumfwt.eyypbu("", 62520), state);
                        firstKid.wsueud.ncsljc(mumfwt.eyypbu("", 59903), state);
                    }

                    // state is not reset before this search, so a second kid without the 59963 key
                    // receives the first kid's state; the kid is skipped only when both searches
                    // found nothing.
                    appearance = secondKid.wsueud[mumfwt.eyypbu("", 61501)] as mumevo;
                    if (appearance != null)
                    {
                        normal = appearance.wsueud[mumfwt.eyypbu("", 58289)] as mumevo;
                        if (normal != null)
                        {
                            foreach (string key in normal.wsueud.Keys)
                            {
                                if (key == mumfwt.eyypbu("", 59963))
                                {
                                    state = key;
                                    break;
                                }
                            }
                        }
                    }
                    if (state.Length == 0)
                        return;
                    secondKid.wsueud.ncsljc(mumfwt.eyypbu("", 62520), state);
                    secondKid.wsueud.ncsljc(mumfwt.eyypbu("", 59903), state);
                    return;
                }

                // Turning off mirrors the on branch with the kids swapped: the second kid gets a
                // key other than the 59963 string and the first kid gets that string itself.
                string otherState = string.Empty;
                appearance = secondKid.wsueud[mumfwt.eyypbu("", 61501)] as mumevo;
                if (appearance != null)
                {
                    normal = appearance.wsueud[mumfwt.eyypbu("", 58289)] as mumevo;
                    if (normal != null)
                    {
                        foreach (string key in normal.wsueud.Keys)
                        {
                            if (key != mumfwt.eyypbu("", 59963))
                            {
                                otherState = key;
                                break;
                            }
                        }
                    }
                }
                if (otherState.Length != 0)
                {
                    secondKid.wsueud.ncsljc(mumfwt.eyypbu("", 62520), otherState);
                    secondKid.wsueud.ncsljc(mumfwt.eyypbu("", 59903), otherState);
                }

                // otherState carries over from the second kid's search, so the first kid gets that
                // key when its own nested dictionary lacks the 59963 key.
                appearance = firstKid.wsueud[mumfwt.eyypbu("", 61501)] as mumevo;
                if (appearance != null)
                {
                    normal = appearance.wsueud[mumfwt.eyypbu("", 58289)] as mumevo;
                    if (normal != null)
                    {
                        foreach (string key in normal.wsueud.Keys)
                        {
                            if (key == mumfwt.eyypbu("", 59963))
                            {
                                otherState = key;
                                break;
                            }
                        }
                    }
                }
                if (otherState.Length == 0)
                    return;
                firstKid.wsueud.ncsljc(mumfwt.eyypbu("", 62520), otherState);
                firstKid.wsueud.ncsljc(mumfwt.eyypbu("", 59903), otherState);
            }
        }

        public class jfslhc : mumfbz.uxgyne
        {
            /// <summary>
            /// The "/Opt" key is tagged with four mumeuq flags combined by bitwise OR.
            /// </summary>
            [mumeur(mumeuq.qdjdxl | mumeuq.qdjdxo | mumeuq.qdjdxs | mumeuq.qdjdyk)]
            public const string gtsmmv = "/Opt";

            private static mumevg cachedDescriptor;

            internal static mumevg mkgolg
            {
                // The descriptor is built through mumeve.eicnsl on first access and reused
                // afterwards.
                get { return cachedDescriptor ?? (cachedDescriptor = mumeve.eicnsl(typeof(jfslhc))); }
            }
        }
    }
}
