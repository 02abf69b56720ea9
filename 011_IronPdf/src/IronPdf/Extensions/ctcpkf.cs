/*
 * Resolves a string key to a ctcpts entry through static lookup tables that the static constructor
 * fills once. Resolve first normalizes the key with ctcoah.aqbbxt and maps it to a ctcpry name
 * through namesByKey, throwing ArgumentException when nothing matches. The name then decides one
 * of three shapes: a bare ctcpts for names listed in namesWithoutParameters, a ctcpts carrying the
 * ctcpyn stored in parametersByKey for that normalized key, or otherwise a ctcpts paired with
 * ctcprw.cksqvr. Resolve only reads the tables, so every instance and every call sees the same
 * mappings.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds no instance state: xro is the only instance member, and it reads the shared static
    /// tables.
    /// </summary>
    internal sealed class ctcpkf
    {
        /// <summary>
        /// Maps normalized key strings to ctcpry names. Several keys can share one name; for
        /// example, nine keys map to ctcpyi.hnwcuc, and each of those nine also gets a
        /// parametersByKey entry.
        /// </summary>
        private static readonly IDictionary namesByKey = ctcoag.xer();

        /// <summary>
        /// Names in this set take priority over parametersByKey in Resolve. A listed name always
        /// yields a ctcpts built from the name alone, even when its key also has parameters.
        /// </summary>
        private static readonly ctcocg namesWithoutParameters = new ctcocf();

        /// <summary>
        /// Keyed by the normalized key string rather than by name, so two keys that map to the same
        /// name could carry different parameters. Every key stored here is also mapped to
        /// ctcpyi.hnwcuc in namesByKey.
        /// </summary>
        private static readonly IDictionary parametersByKey = ctcoag.xer();

        private static readonly ctcocg markedNames = new ctcocf();

        private static readonly IDictionary alternateNames = ctcoag.xer();

        private static readonly IDictionary spareTable = ctcoag.xer();

        private static readonly ctcpry presetName1 = ctcpyi.hnwctt;

        private static readonly ctcpry presetName2 = ctcptq.lgvyao;

        private static readonly ctcpry presetName3 = ctcptq.lgvxza;

        private static readonly ctcpry presetName4 = ctcpyi.hnwcuc;

        private static readonly ctcpry presetName5;

        private static readonly ctcpry presetName6;

        private static readonly ctcpry presetName7;

        private static readonly ctcpry presetName8;

        /// <summary>
        /// Instance entry point that delegates to the static Resolve, so the result does not depend
        /// on which instance is used.
        /// </summary>
        public ctcpts xro(string key)
        {
            return Resolve(key);
        }

        /// <summary>
        /// Static field initializers run before this body, so the dictionaries and sets already
        /// exist when it fills them. Assigning through an IDictionary indexer replaces any earlier
        /// value for the same key, so the last write for a key decides its mapping.
        /// </summary>
        static ctcpkf()
        {
            namesByKey[ctcrsw.rxbajm("", 62773)] = ctcpzm.fcwxiu;
            namesByKey[ctcrsw.rxbajm("", 60061)] = ctcpzm.fcwxiv;
            namesByKey[ctcrsw.rxbajm("", 62042)] = ctcpzm.fcwxiw;
            namesByKey[ctcrsw.rxbajm("", 57663)] = ctcptq.lgvxza;
            namesByKey[ctcrsw.rxbajm("", 62730)] = ctcptq.lgvxza;
            namesByKey[ctcrsw.rxbajm("", 61702)] = ctcptq.lgvxzf;
            namesByKey[ctcrsw.rxbajm("", 57499)] = ctcptq.lgvxzf;
            namesByKey[ctcrsw.rxbajm("", 59315)] = ctcptq.lgvxzh;
            namesByKey[ctcrsw.rxbajm("", 57971)] = ctcptq.lgvxzg;
            namesByKey[ctcrsw.rxbajm("", 58347)] = ctcpxp.bgrylc;
            namesByKey[ctcrsw.rxbajm("", 61443)] = ctcpxp.bgryld;
            namesByKey[ctcrsw.rxbajm("", 60134)] = ctcpxp.bgrylc;
            namesByKey[ctcrsw.rxbajm("", 60030)] = ctcpxp.bgryld;
            namesByKey[ctcrsw.rxbajm("", 62016)] = ctcqgn.uclogi;
            namesByKey[ctcrsw.rxbajm("", 62940)] = ctcqgn.uclogj;
            namesByKey[ctcrsw.rxbajm("", 62475)] = ctcqgn.uclogk;
            namesByKey[ctcrsw.rxbajm("", 59667)] = ctcqgn.uclogl;
            namesByKey[ctcrsw.rxbajm("", 57349)] = ctcqgn.uclogm;
            markedNames.sdjjui(ctcpyi.hnwcuf);
            markedNames.sdjjui(ctcpxf.dmekgn);
            markedNames.sdjjui(ctcpxf.dmekgm);
            markedNames.sdjjui(ctcpxf.dmekgo);
            markedNames.sdjjui(ctcpzm.fcwxit);
            markedNames.sdjjui(ctcpzm.fcwxiu);
            markedNames.sdjjui(ctcpzm.fcwxiv);
            markedNames.sdjjui(ctcpzm.fcwxiw);
            // commonBase must exist before the first parametersByKey entry below uses it. Like
            // every base built here, it pairs a name with ctcprw.cksqvr, which is the same second
            // argument Resolve uses for its fallback.
            ctcpts commonBase = new ctcpts(ctcpys.ckxbgf, ctcprw.cksqvr);
            alternateNames[ctcpzm.fcwxin] = ctcpzm.fcwxhc;
            alternateNames[ctcpzm.fcwxio] = ctcpzm.fcwxhd;
            alternateNames[ctcpzm.fcwxip] = ctcpzm.fcwxha;
            alternateNames[ctcpzm.fcwxiq] = ctcpzm.fcwxhb;
            alternateNames[ctcpzm.fcwxir] = ctcpzm.fcwxhc;
            alternateNames[ctcpzm.fcwxis] = ctcpzm.fcwxhd;
            alternateNames[ctcpzm.fcwxit] = ctcpzm.fcwxha;
            alternateNames[ctcpzm.fcwxiu] = ctcpzm.fcwxhb;
            alternateNames[ctcpzm.fcwxiv] = ctcpzm.fcwxhc;
            namesByKey[ctcrsw.rxbajm("", 60065)] = ctcpyi.hnwctx;
            namesByKey[ctcrsw.rxbajm("", 62451)] = ctcpyi.hnwctx;
            namesByKey[ctcrsw.rxbajm("", 62703)] = ctcpyi.hnwcug;
            namesByKey[ctcrsw.rxbajm("", 58213)] = ctcpyi.hnwcug;
            namesByKey[ctcrsw.rxbajm("", 59202)] = ctcpyi.hnwcud;
            namesByKey[ctcrsw.rxbajm("", 61418)] = ctcpyi.hnwcud;
            namesByKey[ctcrsw.rxbajm("", 58625)] = ctcpyi.hnwcue;
            namesByKey[ctcrsw.rxbajm("", 57651)] = ctcpyi.hnwcue;
            namesByKey[ctcrsw.rxbajm("", 60712)] = ctcpyi.hnwcuf;
            namesWithoutParameters.sdjjui(ctcpzm.fcwxil);
            namesWithoutParameters.sdjjui(ctcpzm.fcwxim);
            namesWithoutParameters.sdjjui(ctcpzm.fcwxin);
            namesWithoutParameters.sdjjui(ctcpzm.fcwxio);
            namesWithoutParameters.sdjjui(ctcpzm.fcwxip);
            namesWithoutParameters.sdjjui(ctcpzm.fcwxiq);
            namesWithoutParameters.sdjjui(ctcpzm.fcwxir);
            namesWithoutParameters.sdjjui(ctcpzm.fcwxis);
            namesWithoutParameters.sdjjui(ctcqcb.wompcx);
            namesWithoutParameters.sdjjui(ctcqgo.anukqx);
            namesWithoutParameters.sdjjui(ctcqgo.anukqy);
            namesWithoutParameters.sdjjui(ctcqgo.anukqz);
            namesWithoutParameters.sdjjui(ctcqgo.anukra);
            namesWithoutParameters.sdjjui(ctcqaq.niqnji);
            markedNames.sdjjui(ctcpyi.hnwctx);
            markedNames.sdjjui(ctcpyi.hnwcug);
            markedNames.sdjjui(ctcpyi.hnwcud);
            markedNames.sdjjui(ctcpyi.hnwcue);
            namesWithoutParameters.sdjjui(ctcptq.lgvxzf);
            namesWithoutParameters.sdjjui(ctcptq.lgvxzg);
            namesWithoutParameters.sdjjui(ctcptq.lgvxzh);
            namesWithoutParameters.sdjjui(ctcptq.lgvxzi);
            namesWithoutParameters.sdjjui(ctcptq.lgvyao);
            namesWithoutParameters.sdjjui(ctcpzm.fcwxih);
            namesWithoutParameters.sdjjui(ctcpzm.fcwxii);
            namesWithoutParameters.sdjjui(ctcpzm.fcwxij);
            namesWithoutParameters.sdjjui(ctcpzm.fcwxik);
            // Each parameter entry combines a base entry with a number passed through
            // ctcrst.rxbajm, and the pairing follows a pattern. The bases for fcwxgx, fcwxgu,
            // fcwxgv and fcwxgw get 90, 38, 101 and 64. Further down, fcwxha, fcwxhb, fcwxhc and
            // fcwxhd get the same four numbers in the same order.
            parametersByKey[ctcrsw.rxbajm("", 58608)] = CreateParameters(commonBase, ctcrst.rxbajm(41));
            ctcpts firstAltBase = new ctcpts(ctcpzm.fcwxgx, ctcprw.cksqvr);
            parametersByKey[ctcrsw.rxbajm("", 60627)] = CreateParameters(firstAltBase, ctcrst.rxbajm(90));
            ctcpts secondAltBase = new ctcpts(ctcpzm.fcwxgu, ctcprw.cksqvr);
            parametersByKey[ctcrsw.rxbajm("", 58823)] = CreateParameters(secondAltBase, ctcrst.rxbajm(38));
            ctcpts thirdAltBase = new ctcpts(ctcpzm.fcwxgv, ctcprw.cksqvr);
            parametersByKey[ctcrsw.rxbajm("", 62513)] = CreateParameters(thirdAltBase, ctcrst.rxbajm(101));
            ctcpts fourthAltBase = new ctcpts(ctcpzm.fcwxgw, ctcprw.cksqvr);
            parametersByKey[ctcrsw.rxbajm("", 60701)] = CreateParameters(fourthAltBase, ctcrst.rxbajm(64));
            // These static readonly fields have no initializer, so the static constructor is the
            // only place C# allows them to be assigned.
            presetName5 = ctcqcb.wompcv;
            presetName6 = ctcqcb.wompcw;
            presetName7 = ctcpxp.bgryla;
            presetName8 = ctcpxp.bgrylb;
            namesByKey[ctcrsw.rxbajm("", 62930)] = ctcpyi.hnwctu;
            namesByKey[ctcrsw.rxbajm("", 63394)] = ctcpyi.hnwctu;
            namesByKey[ctcrsw.rxbajm("", 59003)] = ctcpyi.hnwctw;
            namesByKey[ctcrsw.rxbajm("", 59547)] = ctcpyi.hnwctw;
            namesByKey[ctcrsw.rxbajm("", 58956)] = ctcpyi.hnwctx;
            alternateNames[ctcpyi.hnwcud] = ctcpzm.fcwxgu;
            alternateNames[ctcpyi.hnwcue] = ctcpzm.fcwxgv;
            alternateNames[ctcpyi.hnwcuf] = ctcpzm.fcwxgw;
            alternateNames[ctcpzm.fcwxih] = ctcpzm.fcwxgx;
            alternateNames[ctcpzm.fcwxii] = ctcpzm.fcwxgu;
            alternateNames[ctcpzm.fcwxij] = ctcpzm.fcwxgv;
            alternateNames[ctcpzm.fcwxik] = ctcpzm.fcwxgw;
            alternateNames[ctcpzm.fcwxil] = ctcpzm.fcwxha;
            alternateNames[ctcpzm.fcwxim] = ctcpzm.fcwxhb;
            // This key also gets a parameter entry further down, built from fourthBase with 64.
            // Resolve therefore returns ctcpts(ctcpyi.hnwcuc, that ctcpyn) for it.
            namesByKey[ctcrsw.rxbajm("", 58787)] = ctcpyi.hnwcuc;
            namesByKey[ctcrsw.rxbajm("", 62472)] = ctcpxf.dmekgm;
            namesByKey[ctcrsw.rxbajm("", 62455)] = ctcpxf.dmekgm;
            namesByKey[ctcrsw.rxbajm("", 61178)] = ctcpxf.dmekgn;
            namesByKey[ctcrsw.rxbajm("", 62626)] = ctcpxf.dmekgn;
            namesByKey[ctcrsw.rxbajm("", 57646)] = ctcpxf.dmekgo;
            namesByKey[ctcrsw.rxbajm("", 63084)] = ctcpxf.dmekgo;
            namesByKey[ctcrsw.rxbajm("", 59539)] = ctcptq.lgvyao;
            namesByKey[ctcrsw.rxbajm("", 58101)] = ctcptq.lgvyao;
            alternateNames[ctcpzm.fcwxiw] = ctcpzm.fcwxhd;
            alternateNames[ctcpyi.hnwctu] = ctcpyi.hnwcuz;
            alternateNames[ctcpyi.hnwctv] = ctcpyi.hnwcva;
            alternateNames[ctcpyi.hnwctw] = ctcpyi.hnwcvb;
            alternateNames[ctcpyi.hnwctx] = ctcpys.ckxbgf;
            alternateNames[ctcpxf.dmekgn] = ctcpxf.dmekgj;
            alternateNames[ctcpxf.dmekgm] = ctcpxf.dmekgi;
            alternateNames[ctcpxf.dmekgo] = ctcpxf.dmekgk;
            alternateNames[ctcqcb.wompcx] = ctcqcb.wompcr;
            namesWithoutParameters.sdjjui(ctcqcb.wompcy);
            namesWithoutParameters.sdjjui(ctcpxp.bgrylc);
            namesWithoutParameters.sdjjui(ctcpxp.bgryld);
            namesWithoutParameters.sdjjui(ctcqgo.anukqp);
            namesWithoutParameters.sdjjui(ctcqgo.anukqq);
            namesWithoutParameters.sdjjui(ctcqgo.anukqs);
            namesWithoutParameters.sdjjui(ctcqgo.anukqt);
            namesWithoutParameters.sdjjui(ctcqgo.anukqu);
            namesWithoutParameters.sdjjui(ctcqgo.anukqv);
            ctcpts firstBase = new ctcpts(ctcpzm.fcwxha, ctcprw.cksqvr);
            ctcpts secondBase = new ctcpts(ctcpzm.fcwxhb, ctcprw.cksqvr);
            ctcpts thirdBase = new ctcpts(ctcpzm.fcwxhc, ctcprw.cksqvr);
            ctcpts fourthBase = new ctcpts(ctcpzm.fcwxhd, ctcprw.cksqvr);
            parametersByKey[ctcrsw.rxbajm("", 61385)] = CreateParameters(firstBase, ctcrst.rxbajm(90));
            parametersByKey[ctcrsw.rxbajm("", 57945)] = CreateParameters(secondBase, ctcrst.rxbajm(38));
            parametersByKey[ctcrsw.rxbajm("", 60521)] = CreateParameters(thirdBase, ctcrst.rxbajm(101));
            parametersByKey[ctcrsw.rxbajm("", 58787)] = CreateParameters(fourthBase, ctcrst.rxbajm(64));
            alternateNames[ctcpyi.hnwcug] = ctcpzm.fcwxgx;
            namesByKey[ctcrsw.rxbajm("", 59313)] = ctcpzm.fcwxip;
            namesByKey[ctcrsw.rxbajm("", 62777)] = ctcpzm.fcwxiq;
            namesByKey[ctcrsw.rxbajm("", 62911)] = ctcpzm.fcwxir;
            namesByKey[ctcrsw.rxbajm("", 58920)] = ctcpzm.fcwxis;
            namesByKey[ctcrsw.rxbajm("", 58108)] = ctcpzm.fcwxit;
            namesByKey[ctcrsw.rxbajm("", 57476)] = ctcpzm.fcwxiu;
            namesByKey[ctcrsw.rxbajm("", 61089)] = ctcpzm.fcwxiv;
            namesByKey[ctcrsw.rxbajm("", 62263)] = ctcpzm.fcwxiw;
            namesByKey[ctcrsw.rxbajm("", 58198)] = ctcpzm.fcwxit;
            namesByKey[ctcrsw.rxbajm("", 63528)] = ctcpyi.hnwcuf;
            // These eight keys, plus the one mapped to hnwcuc earlier, are exactly the keys given
            // parameters above. ctcpyi.hnwcuc is not in namesWithoutParameters, so Resolve takes
            // its parameter branch for all nine.
            namesByKey[ctcrsw.rxbajm("", 58608)] = ctcpyi.hnwcuc;
            namesByKey[ctcrsw.rxbajm("", 60627)] = ctcpyi.hnwcuc;
            namesByKey[ctcrsw.rxbajm("", 58823)] = ctcpyi.hnwcuc;
            namesByKey[ctcrsw.rxbajm("", 62513)] = ctcpyi.hnwcuc;
            namesByKey[ctcrsw.rxbajm("", 60701)] = ctcpyi.hnwcuc;
            namesByKey[ctcrsw.rxbajm("", 61385)] = ctcpyi.hnwcuc;
            namesByKey[ctcrsw.rxbajm("", 57945)] = ctcpyi.hnwcuc;
            namesByKey[ctcrsw.rxbajm("", 60521)] = ctcpyi.hnwcuc;
            namesByKey[ctcrsw.rxbajm("", 60749)] = ctcqgo.anukqs;
            namesByKey[ctcrsw.rxbajm("", 60508)] = ctcqgo.anukqt;
            namesByKey[ctcrsw.rxbajm("", 57876)] = ctcqgo.anukqu;
            namesByKey[ctcrsw.rxbajm("", 62021)] = ctcqgo.anukqv;
            namesByKey[ctcrsw.rxbajm("", 61618)] = ctcqgo.anukqx;
            namesByKey[ctcrsw.rxbajm("", 57608)] = ctcqgo.anukqy;
            namesByKey[ctcrsw.rxbajm("", 57964)] = ctcqgo.anukqz;
            namesByKey[ctcrsw.rxbajm("", 60812)] = ctcqgo.anukra;
            // namesByKey already maps a key to lgvxza before this line adds it to the set. Resolve
            // reads the tables only after the constructor has finished, so insertion order inside
            // this constructor does not change any result.
            namesWithoutParameters.sdjjui(ctcptq.lgvxza);
            namesByKey[ctcrsw.rxbajm("", 59199)] = ctcptq.lgvyao;
            namesByKey[ctcrsw.rxbajm("", 57780)] = ctcpzm.fcwxih;
            namesByKey[ctcrsw.rxbajm("", 63101)] = ctcpzm.fcwxii;
            namesByKey[ctcrsw.rxbajm("", 63551)] = ctcpzm.fcwxij;
            namesByKey[ctcrsw.rxbajm("", 61159)] = ctcpzm.fcwxik;
            namesByKey[ctcrsw.rxbajm("", 61260)] = ctcpzm.fcwxil;
            namesByKey[ctcrsw.rxbajm("", 58027)] = ctcpzm.fcwxim;
            namesByKey[ctcrsw.rxbajm("", 59095)] = ctcpzm.fcwxin;
            namesByKey[ctcrsw.rxbajm("", 60345)] = ctcpzm.fcwxio;
            namesByKey[ctcrsw.rxbajm("", 61828)] = ctcqcb.wompcx;
            namesByKey[ctcrsw.rxbajm("", 61447)] = ctcqcb.wompcx;
            namesByKey[ctcrsw.rxbajm("", 57672)] = ctcqcb.wompcy;
            namesByKey[ctcrsw.rxbajm("", 59083)] = ctcqcb.wompcy;
            namesByKey[ctcrsw.rxbajm("", 61464)] = ctcqcb.wompcy;
            namesByKey[ctcrsw.rxbajm("", 57647)] = ctcpxp.bgrylc;
            namesByKey[ctcrsw.rxbajm("", 63504)] = ctcpxp.bgryld;
            namesByKey[ctcrsw.rxbajm("", 63662)] = ctcpxp.bgrylc;
            namesByKey[ctcrsw.rxbajm("", 58354)] = ctcpxp.bgryld;
            namesByKey[ctcrsw.rxbajm("", 63172)] = ctcqgn.uclogn;
            namesByKey[ctcrsw.rxbajm("", 60859)] = ctcqca.jmpwpa;
            namesByKey[ctcrsw.rxbajm("", 59784)] = ctcqca.jmpwpb;
            namesByKey[ctcrsw.rxbajm("", 57366)] = ctcqca.jmpwpc;
            namesByKey[ctcrsw.rxbajm("", 60371)] = ctcqca.jmpwpd;
            namesByKey[ctcrsw.rxbajm("", 57965)] = ctcqca.jmpwpe;
            namesByKey[ctcrsw.rxbajm("", 59719)] = ctcqgo.anukqq;
            namesByKey[ctcrsw.rxbajm("", 62101)] = ctcqgo.anukqp;
            namesByKey[ctcrsw.rxbajm("", 60045)] = ctcqaq.niqnji;
            alternateNames[ctcqcb.wompcy] = ctcqcb.wompcr;
            alternateNames[ctcpxp.bgrylc] = ctcpxp.bgrykw;
            alternateNames[ctcpxp.bgryld] = ctcpxp.bgrykx;
            alternateNames[ctcqaq.niqnji] = ctcqaq.niqnjg;
        }

        /// <summary>
        /// Worked examples: the key built from rxbajm("", 61618) maps to ctcqgo.anukqx, which is in
        /// namesWithoutParameters, so the result is new ctcpts(anukqx). The key built from 62773
        /// maps to ctcpzm.fcwxiu, which is not in namesWithoutParameters, and no parametersByKey
        /// entry is made with that argument. That case falls through to new ctcpts(fcwxiu,
        /// ctcprw.cksqvr).
        /// </summary>
        private static ctcpts Resolve(string key)
        {
            // Stored keys are compared with the normalized form, so any key added to namesByKey or
            // parametersByKey must already match what aqbbxt returns, or it can never be found.
            string normalizedKey = ctcoah.aqbbxt(key);
            ctcpry found = (ctcpry)namesByKey[normalizedKey];
            ctcpry name = found;
            // A key with no entry reads back from the non-generic IDictionary indexer as null.
            // That case becomes an ArgumentException whose message ends with the normalized key,
            // not the caller's original text.
            if (name == null)
            {
                throw new ArgumentException(ctcrsw.rxbajm("", 63167) + normalizedKey);
            }
            ctcpts result;
            // The checks run in order: namesWithoutParameters first, then the parameter table by
            // key, then the cksqvr fallback. Because of that order, a name in the first set never
            // picks up parameters, even when its key has a parametersByKey entry.
            result = namesWithoutParameters.sdjjul(name) ? new ctcpts(name) : parametersByKey.Contains(normalizedKey) ? new ctcpts(name, (ctcppz)parametersByKey[normalizedKey]) : new ctcpts(name, ctcprw.cksqvr);
            if (markedNames.sdjjul(name))
            {
                new ctcpts(ctcpyi.hnwctt, ctcprw.cksqvr);
            }
            if (result.bfpvid.Equals(ctcpyi.hnwcuc))
            {
                _ = ((ctcpyn)result.bfpvif).rmlaak;
            }
            else
            {
                new ctcpts((ctcpry)alternateNames[name], ctcprw.cksqvr);
            }
            return result;
        }

        /// <summary>
        /// Wraps a base entry into a ctcpyn with four parts: the base itself, a ctcpts pairing
        /// ctcpyi.hnwcua with that base, a ctcprv built from count, and a ctcprv built from
        /// ctcrst.rxbajm(1). Callers pass count already run through ctcrst.rxbajm, while this
        /// method applies that call to 1 itself.
        /// </summary>
        private static ctcpyn CreateParameters(ctcpts baseEntry, int count)
        {
            return new ctcpyn(baseEntry, new ctcpts(ctcpyi.hnwcua, baseEntry), new ctcprv(count), new ctcprv(ctcrst.rxbajm(1)));
        }
    }
}
