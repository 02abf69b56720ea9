/*
 * Builds a selected-index property and a value property on top of mumfcb's option lookups. Setting
 * ukheek stores the new value, then assigns ukheei to itself so the stored text and index are
 * rewritten from the option list. If the value matches no option, it tries to append the value to
 * a list in the dictionary and then re-syncs.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class mumfcc : mumfcb
    {
        internal mumfcc(mumevp reference) : base(reference)
        {
        }

        internal mumfcc(mumevo dictionary) : base(dictionary)
        {
        }

        internal override mumevg xrowlw => mumfcc.txcxxw.mhrjcw;

        public int ukheei
        {
            get
            {
                // The stored text is mapped back to a position, so the result is -1 whenever the
                // text is not among the options.
                string selected = wsueud.ncsliu(mumfwt.eyypbu("", 60813));
                return dnrwcu(selected);
            }
            set
            {
                // -1 is ignored and both entries stay as they were; any other index goes through
                // dnrwcv and can throw ArgumentOutOfRangeException.
                if (value != -1)
                {
                    string text = dnrwcv(value);
                    wsueud.ncslji(mumfwt.eyypbu("", 60117), text);
                    wsueud.ncslja(mumfwt.eyypbu("", 60574), value);
                }
            }
        }

        public override mumevv ukheek
        {
            get
            {
                return wsueud[mumfwt.eyypbu("", 62290)];
            }
            set
            {
                // The set is rejected while jdjapw is set, and only mumewr or mumevy values are
                // accepted.
                if (jdjapw)
                {
                    throw new InvalidOperationException(mumfwt.eyypbu("", 61220));
                }
                if (!(value is mumewr) && !(value is mumevy))
                {
                    throw new NotImplementedException(mumfwt.eyypbu("", 62512));
                }

                wsueud[mumfwt.eyypbu("", 63596)] = value;
                // Self-assignment: the getter finds the index of the stored text and the setter
                // writes that option's text and index back; with no match it yields -1 and nothing
                // is written.
                ukheei = ukheei;
                if (ukheei == -1)
                {
                    // Any exception while appending is swallowed, which leaves the value stored
                    // with no matching option.
                    try
                    {
                        ((mumevh)((mumevv[])wsueud.Values)[mumfwq.eyypbk(6)]).bsdplg.Add(ukheek);
                        ukheei = ukheei;
                    }
                    catch
                    {
                    }
                }
            }
        }

        public class txcxxw : mumfbx.iedyko
        {
            private static mumevg cachedDescriptor;

            internal static mumevg mhrjcw
            {
                get { return cachedDescriptor ?? (cachedDescriptor = mumeve.eicnsl(typeof(mumfcc.txcxxw))); }
            }
        }
    }
}
