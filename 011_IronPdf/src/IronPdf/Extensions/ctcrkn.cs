/*
 * Ties a ctcrfg owner to lookups built from a source ctcrfg. ctcrku values are kept in a
 * dictionary keyed by ctcrfy.ToString(), so two IDs with equal text share one entry. ctcrkf items
 * sit in a fixed array sized from source.jmopcj and are read and written by cxvoyv(int) overloads
 * that shift the index down by rxbajm(1). The constructor also keeps source.jmopcj as kind, which
 * buaeyd reads.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class ctcrkn
    {
        private readonly ctcrfg.idkiim kind;
        private readonly Dictionary<string, ctcrku> entries;
        private readonly ctcrfg owner;
        private readonly ctcrkf[] items;

        public ctcrkn(ctcrfg document, ctcrfg source)
        {
            entries = new Dictionary<string, ctcrku>();
            // Both arguments are required. A null one throws ArgumentNullException before owner,
            // items or kind are set.
            if (document == null)
            {
                throw new ArgumentNullException(ctcrsw.rxbajm("", 59668));
            }

            if (source == null)
            {
                throw new ArgumentNullException(ctcrsw.rxbajm("", 63471));
            }

            owner = document;
            int route = 0;
            int check = 0;
            int gate = 0;
            int step = 0;
            // Step machine steered by route, check and gate, each XORed with ctcrst.rxbajm values.
            // Its arms set items and kind, and it exits only through the return arm.
            while (true)
            {
                switch (step)
                {
                    case 0:
                        route = ctcrst.rxbajm(2);
                        check = ctcrst.rxbajm(6);
                        step = 1;
                        break;
                    case 1:
                        check ^= ctcrst.rxbajm(461);
                        gate = ctcrst.rxbajm(5);
                        step = 2;
                        break;
                    case 2:
                        gate ^= ctcrst.rxbajm(467);
                        switch (gate)
                        {
                            case 162:
                                switch (check)
                                {
                                    case 155:
                                        step = 3;
                                        break;
                                    case 156:
                                        step = 0;
                                        break;
                                    case 157:
                                        check = 0;
                                        step = 1;
                                        break;
                                    case 158:
                                        step = 4;
                                        break;
                                    default:
                                        gate = 3;
                                        step = 2;
                                        break;
                                }
                                break;
                            case 163:
                                step = 5;
                                break;
                            case 164:
                                gate = ctcrst.rxbajm(2);
                                step = 2;
                                break;
                            case 165:
                                step = 1;
                                break;
                            default:
                                gate = ctcrst.rxbajm(5);
                                step = 2;
                                break;
                        }
                        break;
                    case 3:
                        switch (route)
                        {
                            case 157:
                                // The array length is fixed here, so every index passed to the
                                // cxvoyv(int) overloads must fall inside it once shifted.
                                items = new ctcrkf[source.jmopcj];
                                route = 58;
                                step = 4;
                                break;
                            case 158:
                                kind = source.jmopcj;
                                route = ctcrst.rxbajm(35);
                                step = 4;
                                break;
                            case 159:
                                route = 5;
                                step = 4;
                                break;
                            case 160:
                                return;
                            default:
                                check = 1;
                                step = 1;
                                break;
                        }
                        break;
                    case 4:
                        route ^= ctcrst.rxbajm(455);
                        step = 5;
                        break;
                    case 5:
                        check = ctcrst.rxbajm(34);
                        gate = 5;
                        step = 2;
                        break;
                }
            }
        }

        /// <summary>
        /// Throws KeyNotFoundException for an ID never stored through cxvoyv(id, value). cxvoyv(id)
        /// tests for it first.
        /// </summary>
        public ctcrku this[ctcrfy externalID]
        {
            get { return entries[externalID.ToString()]; }
        }

        /// <summary>
        /// Adds or replaces: a second call with an ID of the same text overwrites the first value.
        /// </summary>
        public void cxvoyv(ctcrfy id, ctcrku value)
        {
            entries[id.ToString()] = value;
        }

        public bool cxvoyv(ctcrfy id)
        {
            return entries.ContainsKey(id.ToString());
        }

        /// <summary>
        /// The index is shifted down by rxbajm(1) before use. An index outside the shifted range
        /// throws IndexOutOfRangeException.
        /// </summary>
        public ctcrkf cxvoyv(int index)
        {
            return items[index - ctcrst.rxbajm(1)];
        }

        public void cxvoyv(int index, ctcrkf item)
        {
            items[index - ctcrst.rxbajm(1)] = item;
        }

        /// <summary>
        /// Gives null when the ! operator on kind.vqbjvq yields true, and kind.vqbjvq itself
        /// otherwise.
        /// </summary>
        public ctcrfg buaeyd
        {
            get
            {
                if (!kind.vqbjvq)
                {
                    return null;
                }

                return kind.vqbjvq;
            }
        }

        /// <summary>
        /// The document passed first to the constructor.
        /// </summary>
        public ctcrfg buaeye
        {
            get { return owner; }
        }
    }
}
