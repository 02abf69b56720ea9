/*
 * Builds a list of mumait property trees from a mumahc source that it looks up through
 * mumafu.lnkisg, and stores that list on vbfyya under a single key. ysijxp fetches the source, and
 * AddEntries turns each of its plevtd entries into one item through WriteEntry. WriteEntry copies
 * scalar fields, a name list, an owner, a token and three part collections, and WriteDetails adds
 * matching detail records when the options flags allow it. Each part's wlndar items are opened by
 * BeginAccess before the part is read and closed by EndAccess in a finally block. An entry that
 * throws is reported through chgnjn and left out, and the rest continue.
 */
using IronPdf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace IronPdf.Extensions
{
    sealed class mumagr : mumagm
    {
        /// <summary>
        /// mfsbmi turns on detail output for main and extra parts, mfsbmj does the same for encoded
        /// parts, and mfsbml limits which detail keys are written.
        /// </summary>
        private mumahj options;
        /// <summary>
        /// Set only in ysijxp, once the lookup has returned non-null; AddEntries reads it, so it
        /// must not run before that assignment.
        /// </summary>
        private mumahc source;

        public mumagr(mumait target, mumahj settings) : base(target)
        {
            options = settings;
        }

        public override void ysijxp()
        {
            // The direct cast throws if the lookup returns an object of another type. A null
            // result ends the call without touching vbfyya.
            var current = (mumahc)mumafu.lnkisg.wrxqsc(typeof(mumahc));
            if (current == null)
            {
                return;
            }
            source = current;
            var entries = new List<mumait>();
            AddEntries(entries);
            // The list is stored even when it is empty, for example when every entry failed.
            vbfyya.qnsuiw(mumats.wuqmqs(mumfwt.eyypbu("", 59672), mumfwq.eyypbk(599)), entries);
        }

        private void AddEntries(List<mumait> entries)
        {
            foreach (var entry in source.plevtd)
            {
                var item = new mumait();
                // The item is added only after WriteEntry returns, so an entry that throws partway
                // through leaves no half-filled item in the list.
                try
                {
                    WriteEntry(item, entry);
                    entries.Add(item);
                }
                catch (Exception ex)
                {
                    chgnjn(ex);
                }
            }
        }

        private void WriteEntry(mumait target, mumahh entry)
        {
            var info = entry.wdmmwo;
            // The item stays empty, but AddEntries still adds it because no exception was thrown.
            if (info == null)
            {
                return;
            }

            target.qnsuiu(mumats.wuqmqs(mumfwt.eyypbu("", 60686), mumfwq.eyypbk(600)), (object)info.vnmrdo);
            target.qnsuiy(mumats.wuqmqs(mumfwt.eyypbu("", 59509), mumfwq.eyypbk(601)), info.vnmrdm);
            // The same key pair, from 58830 and 602, is used again for the owner, the token and
            // every part, each time on its own nested item.
            target.qnsuiy(mumats.wuqmqs(mumfwt.eyypbu("", 58830), mumfwq.eyypbk(602)), info.vnmrdl);
            target.qnsuiu(mumats.wuqmqs(mumfwt.eyypbu("", 62345), mumfwq.eyypbk(603)), (object)info.vnmrdn);

            var names = info.vnmrds;
            // An empty or null name collection leaves the key absent instead of storing an empty
            // mumais.
            if (names != null && names.Count != 0)
            {
                var nameList = new mumais();
                foreach (string name in names)
                {
                    nameList.Add(name);
                }
                target.qnsuiw(mumats.wuqmqs(mumfwt.eyypbu("", 62943), mumfwq.eyypbk(331)), nameList);
            }

            var owner = info.vnmrdq;
            if (owner != null)
            {
                var ownerItem = new mumait();
                ownerItem.qnsuiu(mumats.wuqmqs(mumfwt.eyypbu("", 60989), mumfwq.eyypbk(604)), owner.fwbkbj);
                ownerItem.qnsuiu(mumats.wuqmqs(mumfwt.eyypbu("", 58654), mumfwq.eyypbk(605)), owner.fwbkbl);
                ownerItem.qnsuiu(mumats.wuqmqs(mumfwt.eyypbu("", 63238), mumfwq.eyypbk(606)), owner.Name);
                ownerItem.qnsuiu(mumats.wuqmqs(mumfwt.eyypbu("", 58830), mumfwq.eyypbk(602)), owner.fwbkbi);
                target.qnsuiw(mumats.wuqmqs(mumfwt.eyypbu("", 61665), mumfwq.eyypbk(607)), ownerItem);
            }

            var token = info.vnmrdr;
            if (token != null)
            {
                var tokenItem = new mumait();
                tokenItem.qnsuiu(mumats.wuqmqs(mumfwt.eyypbu("", 63238), mumfwq.eyypbk(606)), token.Name);
                tokenItem.qnsuiu(mumats.wuqmqs(mumfwt.eyypbu("", 58830), mumfwq.eyypbk(602)), token.yuniqw);
                tokenItem.qnsuiu(mumats.wuqmqs(mumfwt.eyypbu("", 58659), mumfwq.eyypbk(608)), token.yuniqx);
                target.qnsuiw(mumats.wuqmqs(mumfwt.eyypbu("", 60408), mumfwq.eyypbk(609)), tokenItem);
            }

            var mainItems = info.vnmrdw;
            // Each part becomes a child item holding wlndas, wlndat and Name, plus optional
            // details drawn from the entry's wdmmws dictionary.
            if (mainItems.Count != 0)
            {
                var mainResults = new List<mumait>();
                foreach (var part in mainItems)
                {
                    var partItem = new mumait();
                    // EndAccess runs in the finally block even if a read or WriteDetails throws;
                    // the exception then reaches AddEntries and the whole entry is dropped.
                    BeginAccess(part.wlndar);
                    try
                    {
                        partItem.qnsuiu(mumats.wuqmqs(mumfwt.eyypbu("", 58830), mumfwq.eyypbk(602)), part.wlndas);
                        partItem.qnsuiu(mumats.wuqmqs(mumfwt.eyypbu("", 60686), mumfwq.eyypbk(600)), (object)part.wlndat);
                        partItem.qnsuiw(mumats.wuqmqs(mumfwt.eyypbu("", 63238), mumfwq.eyypbk(606)), part.Name);
                        // Details are looked up by part.Name, so parts with the same name get the
                        // same detail records.
                        if (options.mfsbmi)
                        {
                            WriteDetails(partItem, part.Name, entry.wdmmws);
                        }
                    }
                    finally
                    {
                        EndAccess(part.wlndar);
                    }
                    mainResults.Add(partItem);
                }
                if (mainResults.Count != 0)
                {
                    target.qnsuiw(mumats.wuqmqs(mumfwt.eyypbu("", 59439), mumfwq.eyypbk(610)), mainResults);
                }
            }

            // Follows the same pattern as the main parts, but stores the result under a different
            // key and takes details from wdmmwq.
            var extraItems = info.vnmrdu;
            if (extraItems != null && extraItems.Count != 0)
            {
                var extraResults = new List<mumait>();
                foreach (var part in extraItems)
                {
                    var partItem = new mumait();
                    BeginAccess(part.wlndar);
                    try
                    {
                        partItem.qnsuiu(mumats.wuqmqs(mumfwt.eyypbu("", 58830), mumfwq.eyypbk(602)), part.wlndas);
                        partItem.qnsuiu(mumats.wuqmqs(mumfwt.eyypbu("", 60686), mumfwq.eyypbk(600)), (object)part.wlndat);
                        partItem.qnsuiw(mumats.wuqmqs(mumfwt.eyypbu("", 63238), mumfwq.eyypbk(606)), part.Name);
                        if (options.mfsbmi)
                        {
                            WriteDetails(partItem, part.Name, entry.wdmmwq);
                        }
                    }
                    finally
                    {
                        EndAccess(part.wlndar);
                    }
                    extraResults.Add(partItem);
                }
                if (extraResults.Count != 0)
                {
                    target.qnsuiw(mumats.wuqmqs(mumfwt.eyypbu("", 57684), mumfwq.eyypbk(611)), extraResults);
                }
            }

            var encodedItems = info.vnmrdv;
            if (encodedItems != null && encodedItems.Count != 0)
            {
                // The list holds mumaiq, so each finished item is cast at the point it is added.
                var encodedResults = new List<mumaiq>();
                foreach (var part in encodedItems)
                {
                    var partItem = new mumait();
                    BeginAccess(part.wlndar);
                    try
                    {
                        partItem.qnsuiu(mumats.wuqmqs(mumfwt.eyypbu("", 58830), mumfwq.eyypbk(602)), part.wlndas);
                        partItem.qnsuiw(mumats.wuqmqs(mumfwt.eyypbu("", 63238), mumfwq.eyypbk(606)), part.Name);
                        // budgff is converted by mumaiy.asqraq, with a fixed second argument,
                        // before it is stored. The encoded parts do not write wlndat.
                        partItem.qnsuiw(mumats.wuqmqs(mumfwt.eyypbu("", 58432), mumfwq.eyypbk(612)), mumaiy.asqraq(part.budgff, mumfwq.eyypbk(73)));
                        if (options.mfsbmj)
                        {
                            // Encoded parts take their details from wdmmwr and depend on mfsbmj
                            // rather than mfsbmi.
                            WriteDetails(partItem, part.Name, entry.wdmmwr);
                        }
                    }
                    finally
                    {
                        EndAccess(part.wlndar);
                    }
                    encodedResults.Add((mumaiq)partItem);
                }
                if (encodedResults.Count != 0)
                {
                    target.qnsuiw(mumats.wuqmqs(mumfwt.eyypbu("", 61159), mumfwq.eyypbk(613)), encodedResults);
                }
            }
        }

        /// <summary>
        /// Walks every pair in details and keeps those whose key cpinhy equals name, then, if a
        /// filter is set, only those whose cpinhz is in it. For example, with filter ["x"], a key
        /// with cpinhy == name and cpinhz "y" is skipped. The detail key is added only if at least
        /// one record matched.
        /// </summary>
        private void WriteDetails(mumait target, String name, IDictionary<mumahg, mumahf> details)
        {
            if (details.Count == 0)
            {
                return;
            }
            var filter = new List<string>();
            // A null mfsbml gives an empty filter, which means no filtering rather than excluding
            // everything.
            if (options.mfsbml != null)
            {
                filter.AddRange(options.mfsbml);
            }
            var items = new List<mumait>();
            foreach (var pair in details)
            {
                var key = pair.Key;
                // String != is an ordinal, case-sensitive comparison, so "Part" and "part" do not
                // match.
                if (key.cpinhy != name)
                {
                    continue;
                }
                if (filter.Count != 0 && !filter.Contains(key.cpinhz))
                {
                    continue;
                }
                var detailItem = new mumait();
                WriteDetail(detailItem, pair.Value);
                items.Add(detailItem);
            }
            if (items.Count != 0)
            {
                target.qnsuiw(mumats.wuqmqs(mumfwt.eyypbu("", 62986), mumfwq.eyypbk(614)), items);
            }
        }

        /// <summary>
        /// Copies five fields of one detail record onto target.
        /// </summary>
        private void WriteDetail(mumait target, mumahf detail)
        {
            target.qnsuiw(mumats.wuqmqs(mumfwt.eyypbu("", 58829), mumfwq.eyypbk(615)), detail.vvkrfj);
            target.qnsuiu(mumats.wuqmqs(mumfwt.eyypbu("", 60315), mumfwq.eyypbk(616)), (object)detail.vvkrfm);
            target.qnsuiw(mumats.wuqmqs(mumfwt.eyypbu("", 62557), mumfwq.eyypbk(617)), (object)detail.vvkrfl);
            target.qnsuiu(mumats.wuqmqs(mumfwt.eyypbu("", 61391), mumfwq.eyypbk(618)), (object)detail.vvkrfn);
            target.qnsuiw(mumats.wuqmqs(mumfwt.eyypbu("", 61541), mumfwq.eyypbk(619)), (object)detail.vvkrfk);
        }

        /// <summary>
        /// Only items that are mumahr get jqrvdo; other types in the sequence are ignored.
        /// </summary>
        private void BeginAccess(IEnumerable<mumafh> items)
        {
            foreach (var item in items)
            {
                if (item is mumahr resource)
                    resource.jqrvdo();
            }
        }

        /// <summary>
        /// Enumerates the same sequence again and calls jqrvdp, so the sequence must yield the same
        /// items both times for each open to be paired with a close.
        /// </summary>
        private void EndAccess(IEnumerable<mumafh> items)
        {
            foreach (var item in items)
            {
                if (item is mumahr resource)
                    resource.jqrvdp();
            }
        }
    }
}
