/*
 * Resolves a tag string to an lvmsgp element descriptor through lookup tables that the static
 * constructor fills once. aush hands the tag to ResolveTag, which normalizes it with
 * lvmqnj.pdipuo, finds its lvmsev element in tagElements, and throws ArgumentException when the
 * tag has no entry. The element then decides how the result is built: members of
 * standaloneElements get a bare lvmsgp, tags listed in tagAttributes get a prebuilt lvmslk from
 * CreateAttributes, and the rest are paired with lvmset.felpsa. The tables are written only in the
 * static constructor, so every call sees the same mappings.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal class lvmrxg
    {
        /// <summary>
        /// Maps a tag string, in the form pdipuo produces, to its lvmsev element. Many entries
        /// share one element value, for example the nine that resolve to lvmslf.halxxn.
        /// </summary>
        private static readonly IDictionary tagElements;

        /// <summary>
        /// Elements that ResolveTag builds with no second argument. It is tested before
        /// tagAttributes, so being in this set takes priority over any attribute entry for the same
        /// tag.
        /// </summary>
        private static readonly lvmqpi standaloneElements;

        /// <summary>
        /// Maps a tag string to an lvmslk built by CreateAttributes. Only the nine tags that map to
        /// lvmslf.halxxn have entries here.
        /// </summary>
        private static readonly IDictionary tagAttributes;

        private static readonly lvmqpi wrappedElements;

        /// <summary>
        /// Maps an element to a related element. The values used for the halxxr, halxxo, halxxp and
        /// halxxq rows and for the wvgpmn through wvgpnc rows are the same eight lvmsmj elements
        /// that own the tagAttributes entries.
        /// </summary>
        private static readonly IDictionary parentElements;

        private static readonly IDictionary extraElements;

        private static readonly lvmsev rootElement;

        private static readonly lvmsev defaultElement;

        private static readonly lvmsev groupElement;

        private static readonly lvmsev levelledElement;

        private static readonly lvmsev primaryNoteElement;

        private static readonly lvmsev secondaryNoteElement;

        private static readonly lvmsev primaryFieldElement;

        private static readonly lvmsev secondaryFieldElement;

        /// <summary>
        /// Runs once, before the class is first used. The tables must be complete here because
        /// ResolveTag only reads them, and its only response to a missing tag is to throw.
        /// </summary>
        static lvmrxg()
        {
            tagElements = lvmqni.auca();

            standaloneElements = new lvmqph();
            tagAttributes = lvmqni.auca();
            wrappedElements = new lvmqph();
            parentElements = lvmqni.auca();
            extraElements = lvmqni.auca();
            rootElement = lvmslf.halxxe;
            defaultElement = lvmsgn.vqkdul;
            groupElement = lvmsgn.vqkdsx;
            levelledElement = lvmslf.halxxn;

            primaryNoteElement = lvmsoy.ecpdlq;
            secondaryNoteElement = lvmsoy.ecpdlr;
            primaryFieldElement = lvmskm.yvsgep;
            secondaryFieldElement = lvmskm.yvsgeq;
            // Keys come from lvmxri.dykfqh with a numeric id. Entries mostly come in pairs of ids
            // that map to the same element, so changing the element for one spelling leaves the
            // other spelling on the old value. Assigning an equal key again through the indexer
            // replaces the earlier value.
            tagElements[lvmxri.dykfqh(131353)] = lvmslf.halxxf;
            tagElements[lvmxri.dykfqh(131556)] = lvmslf.halxxf;
            tagElements[lvmxri.dykfqh(131577)] = lvmslf.halxxh;
            tagElements[lvmxri.dykfqh(131524)] = lvmslf.halxxh;
            tagElements[lvmxri.dykfqh(131545)] = lvmslf.halxxi;

            tagElements[lvmxri.dykfqh(135114)] = lvmslf.halxxi;
            tagElements[lvmxri.dykfqh(135134)] = lvmslf.halxxi;
            tagElements[lvmxri.dykfqh(135085)] = lvmslf.halxxr;
            tagElements[lvmxri.dykfqh(135093)] = lvmslf.halxxr;
            tagElements[lvmxri.dykfqh(135051)] = lvmslf.halxxo;
            tagElements[lvmxri.dykfqh(135059)] = lvmslf.halxxo;
            tagElements[lvmxri.dykfqh(131169)] = lvmslf.halxxp;
            tagElements[lvmxri.dykfqh(131145)] = lvmslf.halxxp;
            tagElements[lvmxri.dykfqh(131167)] = lvmslf.halxxq;

            tagElements[lvmxri.dykfqh(134034)] = lvmslf.halxxq;
            // These nine ids all resolve to lvmslf.halxxn, and they are exactly the nine keys that
            // are given attribute entries further down.
            tagElements[lvmxri.dykfqh(134240)] = lvmslf.halxxn;
            tagElements[lvmxri.dykfqh(134221)] = lvmslf.halxxn;
            tagElements[lvmxri.dykfqh(134232)] = lvmslf.halxxn;
            tagElements[lvmxri.dykfqh(134183)] = lvmslf.halxxn;
            tagElements[lvmxri.dykfqh(134194)] = lvmslf.halxxn;
            tagElements[lvmxri.dykfqh(134169)] = lvmslf.halxxn;
            tagElements[lvmxri.dykfqh(134374)] = lvmslf.halxxn;
            tagElements[lvmxri.dykfqh(134351)] = lvmslf.halxxn;

            tagElements[lvmxri.dykfqh(134568)] = lvmslf.halxxn;
            tagElements[lvmxri.dykfqh(134669)] = lvmskc.gjshhg;
            tagElements[lvmxri.dykfqh(134678)] = lvmskc.gjshhg;
            tagElements[lvmxri.dykfqh(134881)] = lvmskc.gjshhh;
            tagElements[lvmxri.dykfqh(134858)] = lvmskc.gjshhh;
            tagElements[lvmxri.dykfqh(134869)] = lvmskc.gjshhi;
            tagElements[lvmxri.dykfqh(134846)] = lvmskc.gjshhi;
            tagElements[lvmxri.dykfqh(134793)] = lvmsgn.vqkdul;
            tagElements[lvmxri.dykfqh(134813)] = lvmsgn.vqkdul;

            tagElements[lvmxri.dykfqh(134577)] = lvmsgn.vqkdul;
            tagElements[lvmxri.dykfqh(134533)] = lvmsmj.wvgpmn;
            tagElements[lvmxri.dykfqh(134555)] = lvmsmj.wvgpmo;
            tagElements[lvmxri.dykfqh(134761)] = lvmsmj.wvgpmp;
            tagElements[lvmxri.dykfqh(134783)] = lvmsmj.wvgpmq;
            tagElements[lvmxri.dykfqh(134733)] = lvmsmj.wvgpmr;
            tagElements[lvmxri.dykfqh(134749)] = lvmsmj.wvgpms;
            tagElements[lvmxri.dykfqh(134701)] = lvmsmj.wvgpmt;
            tagElements[lvmxri.dykfqh(134717)] = lvmsmj.wvgpmu;

            tagElements[lvmxri.dykfqh(131263)] = lvmsmj.wvgpmv;
            tagElements[lvmxri.dykfqh(131209)] = lvmsmj.wvgpmw;
            tagElements[lvmxri.dykfqh(131227)] = lvmsmj.wvgpmx;
            tagElements[lvmxri.dykfqh(131429)] = lvmsmj.wvgpmy;
            tagElements[lvmxri.dykfqh(131447)] = lvmsmj.wvgpmz;
            tagElements[lvmxri.dykfqh(131399)] = lvmsmj.wvgpna;
            tagElements[lvmxri.dykfqh(131415)] = lvmsmj.wvgpnb;
            tagElements[lvmxri.dykfqh(131367)] = lvmsmj.wvgpnc;
            tagElements[lvmxri.dykfqh(131383)] = lvmsmj.wvgpmz;

            tagElements[lvmxri.dykfqh(134800)] = lvmsmj.wvgpna;
            tagElements[lvmxri.dykfqh(135034)] = lvmsmj.wvgpnb;
            tagElements[lvmxri.dykfqh(135004)] = lvmsmj.wvgpnc;
            tagElements[lvmxri.dykfqh(134950)] = lvmsgn.vqkdsx;
            tagElements[lvmxri.dykfqh(134964)] = lvmsgn.vqkdsx;
            tagElements[lvmxri.dykfqh(134922)] = lvmsgn.vqkdtc;
            tagElements[lvmxri.dykfqh(134938)] = lvmsgn.vqkdtc;
            tagElements[lvmxri.dykfqh(135146)] = lvmsgn.vqkdte;
            tagElements[lvmxri.dykfqh(135162)] = lvmsgn.vqkdtd;

            tagElements[lvmxri.dykfqh(131601)] = lvmsoy.ecpdls;
            tagElements[lvmxri.dykfqh(131836)] = lvmsoy.ecpdls;
            tagElements[lvmxri.dykfqh(131780)] = lvmsoy.ecpdlt;
            tagElements[lvmxri.dykfqh(131757)] = lvmsoy.ecpdlt;
            tagElements[lvmxri.dykfqh(131761)] = lvmsoy.ecpdlt;
            tagElements[lvmxri.dykfqh(131739)] = lvmskm.yvsger;
            tagElements[lvmxri.dykfqh(131963)] = lvmskm.yvsges;
            tagElements[lvmxri.dykfqh(131931)] = lvmskm.yvsger;
            tagElements[lvmxri.dykfqh(131897)] = lvmskm.yvsges;

            tagElements[lvmxri.dykfqh(134356)] = lvmskm.yvsger;
            tagElements[lvmxri.dykfqh(134287)] = lvmskm.yvsges;
            tagElements[lvmxri.dykfqh(134502)] = lvmskm.yvsger;
            tagElements[lvmxri.dykfqh(134495)] = lvmskm.yvsges;
            tagElements[lvmxri.dykfqh(134452)] = lvmstj.vkbcus;
            tagElements[lvmxri.dykfqh(134400)] = lvmstj.vkbcut;
            tagElements[lvmxri.dykfqh(134638)] = lvmstj.vkbcuu;
            tagElements[lvmxri.dykfqh(134644)] = lvmstj.vkbcuv;
            tagElements[lvmxri.dykfqh(134594)] = lvmstj.vkbcuw;

            tagElements[lvmxri.dykfqh(131495)] = lvmstj.vkbcux;
            tagElements[lvmxri.dykfqh(131470)] = lvmsox.laecph;
            tagElements[lvmxri.dykfqh(131480)] = lvmsox.laecpi;
            tagElements[lvmxri.dykfqh(131684)] = lvmsox.laecpj;
            tagElements[lvmxri.dykfqh(131696)] = lvmsox.laecpk;
            tagElements[lvmxri.dykfqh(131676)] = lvmsox.laecpl;
            tagElements[lvmxri.dykfqh(131624)] = lvmstk.eygmez;
            tagElements[lvmxri.dykfqh(131633)] = lvmstk.eygmey;
            tagElements[lvmxri.dykfqh(131612)] = lvmsnn.ecgkoc;

            tagElements[lvmxri.dykfqh(131111)] = lvmstk.eygmfb;
            tagElements[lvmxri.dykfqh(131124)] = lvmstk.eygmfc;
            tagElements[lvmxri.dykfqh(131077)] = lvmstk.eygmfd;
            tagElements[lvmxri.dykfqh(131092)] = lvmstk.eygmfe;
            tagElements[lvmxri.dykfqh(131303)] = lvmstk.eygmfg;
            tagElements[lvmxri.dykfqh(131318)] = lvmstk.eygmfh;
            tagElements[lvmxri.dykfqh(131265)] = lvmstk.eygmfi;
            tagElements[lvmxri.dykfqh(131282)] = lvmstk.eygmfj;
            // The lvmsmj members here run from wvgpmn to wvgpmy. wvgpmz, wvgpna, wvgpnb and wvgpnc
            // are left out and are added to wrappedElements instead.
            standaloneElements.Add(lvmsgn.vqkdsx);

            standaloneElements.Add(lvmsgn.vqkdtc);
            standaloneElements.Add(lvmsgn.vqkdtd);
            standaloneElements.Add(lvmsgn.vqkdte);
            standaloneElements.Add(lvmsgn.vqkdtf);
            standaloneElements.Add(lvmsgn.vqkdul);
            standaloneElements.Add(lvmsmj.wvgpmn);
            standaloneElements.Add(lvmsmj.wvgpmo);
            standaloneElements.Add(lvmsmj.wvgpmp);
            standaloneElements.Add(lvmsmj.wvgpmq);

            standaloneElements.Add(lvmsmj.wvgpmr);
            standaloneElements.Add(lvmsmj.wvgpms);
            standaloneElements.Add(lvmsmj.wvgpmt);
            standaloneElements.Add(lvmsmj.wvgpmu);
            standaloneElements.Add(lvmsmj.wvgpmv);
            standaloneElements.Add(lvmsmj.wvgpmw);
            standaloneElements.Add(lvmsmj.wvgpmx);
            standaloneElements.Add(lvmsmj.wvgpmy);
            standaloneElements.Add(lvmsoy.ecpdls);

            standaloneElements.Add(lvmsoy.ecpdlt);
            standaloneElements.Add(lvmskm.yvsger);
            standaloneElements.Add(lvmskm.yvsges);
            standaloneElements.Add(lvmstk.eygmey);
            standaloneElements.Add(lvmstk.eygmez);
            standaloneElements.Add(lvmstk.eygmfb);
            standaloneElements.Add(lvmstk.eygmfc);
            standaloneElements.Add(lvmstk.eygmfd);
            standaloneElements.Add(lvmstk.eygmfe);

            standaloneElements.Add(lvmstk.eygmfg);
            standaloneElements.Add(lvmstk.eygmfh);
            standaloneElements.Add(lvmstk.eygmfi);
            standaloneElements.Add(lvmstk.eygmfj);
            standaloneElements.Add(lvmsnn.ecgkoc);
            wrappedElements.Add(lvmslf.halxxi);
            wrappedElements.Add(lvmslf.halxxr);
            wrappedElements.Add(lvmslf.halxxo);
            wrappedElements.Add(lvmslf.halxxp);

            wrappedElements.Add(lvmslf.halxxq);
            wrappedElements.Add(lvmskc.gjshhh);
            wrappedElements.Add(lvmskc.gjshhg);
            wrappedElements.Add(lvmskc.gjshhi);
            wrappedElements.Add(lvmsmj.wvgpmz);
            wrappedElements.Add(lvmsmj.wvgpna);
            wrappedElements.Add(lvmsmj.wvgpnb);
            wrappedElements.Add(lvmsmj.wvgpnc);

            // Each owner pairs an element with lvmset.felpsa and is passed to CreateAttributes
            // with a level id. The first entry uses lvmslp.rjxgjk with id 53. The second to fifth
            // entries and the sixth to ninth entries repeat the same ids, 90, 36, 102 and 38, and
            // differ only in their owner element.
            lvmsgp firstOwner = new lvmsgp(lvmslp.rjxgjk, lvmset.felpsa);
            tagAttributes[lvmxri.dykfqh(134240)] = CreateAttributes(firstOwner, lvmxrj.dykfqh(53));
            lvmsgp secondOwner = new lvmsgp(lvmsmj.wvgpld, lvmset.felpsa);
            tagAttributes[lvmxri.dykfqh(134221)] = CreateAttributes(secondOwner, lvmxrj.dykfqh(90));
            lvmsgp thirdOwner = new lvmsgp(lvmsmj.wvgpla, lvmset.felpsa);
            tagAttributes[lvmxri.dykfqh(134232)] = CreateAttributes(thirdOwner, lvmxrj.dykfqh(36));
            lvmsgp fourthOwner = new lvmsgp(lvmsmj.wvgplb, lvmset.felpsa);
            tagAttributes[lvmxri.dykfqh(134183)] = CreateAttributes(fourthOwner, lvmxrj.dykfqh(102));
            lvmsgp fifthOwner = new lvmsgp(lvmsmj.wvgplc, lvmset.felpsa);
            tagAttributes[lvmxri.dykfqh(134194)] = CreateAttributes(fifthOwner, lvmxrj.dykfqh(38));

            lvmsgp sixthOwner = new lvmsgp(lvmsmj.wvgplg, lvmset.felpsa);
            tagAttributes[lvmxri.dykfqh(134169)] = CreateAttributes(sixthOwner, lvmxrj.dykfqh(90));
            lvmsgp seventhOwner = new lvmsgp(lvmsmj.wvgplh, lvmset.felpsa);
            tagAttributes[lvmxri.dykfqh(134374)] = CreateAttributes(seventhOwner, lvmxrj.dykfqh(36));
            lvmsgp eighthOwner = new lvmsgp(lvmsmj.wvgpli, lvmset.felpsa);
            tagAttributes[lvmxri.dykfqh(134351)] = CreateAttributes(eighthOwner, lvmxrj.dykfqh(102));
            lvmsgp ninthOwner = new lvmsgp(lvmsmj.wvgplj, lvmset.felpsa);
            tagAttributes[lvmxri.dykfqh(134568)] = CreateAttributes(ninthOwner, lvmxrj.dykfqh(38));
            // wvgpmn to wvgpmq map to wvgpld, wvgpla, wvgplb and wvgplc in turn. Each following
            // group of four, from wvgpmr to wvgpnc, maps to wvgplg, wvgplh, wvgpli and wvgplj in
            // turn.
            parentElements[lvmslf.halxxr] = lvmsmj.wvgpld;

            parentElements[lvmslf.halxxo] = lvmsmj.wvgpla;
            parentElements[lvmslf.halxxp] = lvmsmj.wvgplb;
            parentElements[lvmslf.halxxq] = lvmsmj.wvgplc;
            parentElements[lvmsmj.wvgpmn] = lvmsmj.wvgpld;
            parentElements[lvmsmj.wvgpmo] = lvmsmj.wvgpla;
            parentElements[lvmsmj.wvgpmp] = lvmsmj.wvgplb;
            parentElements[lvmsmj.wvgpmq] = lvmsmj.wvgplc;
            parentElements[lvmsmj.wvgpmr] = lvmsmj.wvgplg;
            parentElements[lvmsmj.wvgpms] = lvmsmj.wvgplh;

            parentElements[lvmsmj.wvgpmt] = lvmsmj.wvgpli;
            parentElements[lvmsmj.wvgpmu] = lvmsmj.wvgplj;
            parentElements[lvmsmj.wvgpmv] = lvmsmj.wvgplg;
            parentElements[lvmsmj.wvgpmw] = lvmsmj.wvgplh;
            parentElements[lvmsmj.wvgpmx] = lvmsmj.wvgpli;
            parentElements[lvmsmj.wvgpmy] = lvmsmj.wvgplj;
            parentElements[lvmsmj.wvgpmz] = lvmsmj.wvgplg;
            parentElements[lvmsmj.wvgpna] = lvmsmj.wvgplh;
            parentElements[lvmsmj.wvgpnb] = lvmsmj.wvgpli;

            parentElements[lvmsmj.wvgpnc] = lvmsmj.wvgplj;
            parentElements[lvmslf.halxxf] = lvmslf.halxyk;
            parentElements[lvmslf.halxxg] = lvmslf.halxyl;
            parentElements[lvmslf.halxxh] = lvmslf.halxym;
            // halxxi is the only lvmslf element given lvmslp.rjxgjk, which is the same element
            // that owns the first attribute entry.
            parentElements[lvmslf.halxxi] = lvmslp.rjxgjk;
            parentElements[lvmskc.gjshhh] = lvmskc.gjshhd;
            parentElements[lvmskc.gjshhg] = lvmskc.gjshhc;
            parentElements[lvmskc.gjshhi] = lvmskc.gjshhe;
            parentElements[lvmsoy.ecpdls] = lvmsoy.ecpdlm;

            parentElements[lvmsoy.ecpdlt] = lvmsoy.ecpdlm;
            parentElements[lvmskm.yvsger] = lvmskm.yvsgel;
            parentElements[lvmskm.yvsges] = lvmskm.yvsgem;
            parentElements[lvmsnn.ecgkoc] = lvmsnn.ecgkoa;
        }

        /// <summary>
        /// Builds a new lvmsgp on every call. The lvmslk objects in tagAttributes, by contrast, are
        /// created once, and the same stored object is passed on every call for its tag.
        /// </summary>
        private static lvmsgp ResolveTag(string tag)
        {
            // Both tag-keyed tables use the normalized string, so a lookup succeeds only when
            // pdipuo's output exactly equals one of the dykfqh keys.
            var normalized = lvmqnj.pdipuo(tag);
            var element = (lvmsev)tagElements[normalized];
            // An unmatched tag is rejected here, with the normalized form appended to the message,
            // before any lookup that depends on the element.
            if (element == null)
            {
                throw new ArgumentException(lvmxri.dykfqh(131871) + normalized);
            }
            lvmsgp result;
            // Order matters: the standalone test comes first, so an element in that set would
            // ignore an attribute entry for its tag. For example, a tag resolving to lvmsmj.wvgpmn
            // takes this branch. A tag resolving to lvmsmj.wvgpmz falls through to the felpsa
            // branch, because it is not in the set and has no attribute entry.
            if (standaloneElements.wwjknn(element))
            {
                result = new lvmsgp(element);
            }
            else if (tagAttributes.Contains(normalized))
            {
                // Reached for the nine halxxn tags. For example, the tag keyed by id 134221 yields
                // an lvmsgp of halxxn whose attributes have owner lvmsgp(wvgpld, felpsa) and a
                // level from lvmxrj.dykfqh(90).
                result = new lvmsgp(element, (lvmscw)tagAttributes[normalized]);
            }
            else
            {
                // Fallback for elements that are neither standalone nor carry attributes. This
                // covers the lvmslf entries other than halxxn, the lvmskc, lvmstj and lvmsox
                // entries, and wvgpmz to wvgpnc.
                result = new lvmsgp(element, lvmset.felpsa);
            }
            if (wrappedElements.wwjknn(element))
            {
                new lvmsgp(lvmslf.halxxe, lvmset.felpsa);
            }
            if (result.uyjfjc.Equals(lvmslf.halxxn))
            {
                _ = ((lvmslk)(object)result.uyjfje).jvgfkt;
            }
            else
            {
                new lvmsgp((lvmsev)parentElements[element], lvmset.felpsa);
            }
            return result;
        }

        /// <summary>
        /// Reads no static field, so the static constructor can call it while the tables are still
        /// being filled. The same owner object is given both to the lvmslk and to the nested lvmsgp
        /// built on lvmslf.halxxl.
        /// </summary>
        private static lvmslk CreateAttributes(lvmsgp owner, int level)
        {
            // The last argument is always built from lvmxrj.dykfqh(1), so the attribute entries
            // differ only in owner and level.
            return new lvmslk(owner, new lvmsgp(lvmslf.halxxl, owner), new lvmses(level), new lvmses(lvmxrj.dykfqh(1)));
        }

        /// <summary>
        /// Instance entry point over the static tables. Every instance gives the same result for
        /// the same tag, and an unknown tag throws ArgumentException from ResolveTag.
        /// </summary>
        public lvmsgp aush(string tag)
        {
            return ResolveTag(tag);
        }
    }
}
