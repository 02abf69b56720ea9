/*
 * Turns a name string into a kblhnl that pairs an identifier with its parameters, using lookup
 * tables that the static constructor fills once. The name is normalised by kblfua.etjehi and then
 * looked up in algorithms. The kblhlr found there decides which kblhnl constructor is used: the
 * bare form if the identifier is in noParams, the form with a prebuilt kblhsg if
 * algorithmParameters has an entry for the normalised name, and otherwise the form with
 * kblhlp.qkwygt. The tables are private, static and filled only in the static constructor, so
 * every instance shares them. The public entry point is xxe, which hands its argument straight to
 * FindAlgorithm.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions;

/// <summary>
/// Holds no instance state, and every lookup goes through the private static tables below.
/// </summary>
internal class kblhdy
{
    /// <summary>
    /// Maps a name key produced by kbljmn.uemyro to a kblhlr, and several keys share one value.
    /// Keys must match the form kblfua.etjehi produces, because FindAlgorithm looks up its
    /// normalised name here.
    /// </summary>
    private static readonly IDictionary algorithms;



    /// <summary>
    /// Set of kblhlr values whose kblhnl is built from the identifier alone. FindAlgorithm tests
    /// this set first, so membership here wins over any entry in algorithmParameters.
    /// </summary>
    private static readonly kblfvz noParams;



    /// <summary>
    /// Keyed by the same name strings as algorithms rather than by kblhlr. It holds the nine kblhsg
    /// objects from CreatePssParams, each stored under a name that maps to kblhsb.wttpvf.
    /// </summary>
    private static readonly IDictionary algorithmParameters;



    /// <summary>
    /// Set of twelve kblhlr values, each of which also appears as a value in algorithms;
    /// FindAlgorithm tests it after choosing the constructor.
    /// </summary>
    private static readonly kblfvz rsaEncryptionAlgorithms;



    /// <summary>
    /// Maps a kblhlr taken from the values of algorithms to a second kblhlr. Its keys are kblhlr
    /// objects, unlike the string keys of algorithms and algorithmParameters.
    /// </summary>
    private static readonly IDictionary digestOids;



    private static readonly IDictionary reservedMap;



    private static readonly kblhlr rsaEncryptionOid;



    private static readonly kblhlr keyOidA;



    private static readonly kblhlr keyOidB;



    private static readonly kblhlr pssOid;



    private static readonly kblhlr keyOidC;



    private static readonly kblhlr keyOidD;



    private static readonly kblhlr keyOidE;



    private static readonly kblhlr keyOidF;

    /// <summary>
    /// Fills the tables in a fixed order: the name map, then noParams, rsaEncryptionAlgorithms, the
    /// per-name kblhsg entries and finally digestOids. The kblhsg entries are built only once here,
    /// so every FindAlgorithm call for one of those names passes the same parameter object to its
    /// new kblhnl.
    /// </summary>
    static kblhdy()
    {
        algorithms = kblftz.xgr();
        noParams = new kblfvy();
        algorithmParameters = kblftz.xgr();
        rsaEncryptionAlgorithms = new kblfvy();
        digestOids = kblftz.xgr();
        reservedMap = kblftz.xgr();
        rsaEncryptionOid = kblhsb.wttpuw;
        keyOidA = kblhnj.ghperr;
        keyOidB = kblhnj.ghpeqd;
        pssOid = kblhsb.wttpvf;
        keyOidC = kblhvu.xcldcl;
        keyOidD = kblhvu.xcldcm;
        keyOidE = kblhri.ellirt;
        keyOidF = kblhri.elliru;

        // Each name key maps to a kblhlr. When two writes hit the same key, the indexer setter
        // replaces the earlier value with the later one.
        algorithms[kbljmn.uemyro("", 63429)] = kblhsb.wttpux;
        algorithms[kbljmn.uemyro("", 63307)] = kblhsb.wttpux;
        algorithms[kbljmn.uemyro("", 58618)] = kblhsb.wttpuz;
        algorithms[kbljmn.uemyro("", 57795)] = kblhsb.wttpuz;
        algorithms[kbljmn.uemyro("", 60778)] = kblhsb.wttpva;
        algorithms[kbljmn.uemyro("", 62371)] = kblhsb.wttpva;
        algorithms[kbljmn.uemyro("", 57971)] = kblhsb.wttpva;
        algorithms[kbljmn.uemyro("", 60106)] = kblhsb.wttpvj;
        algorithms[kbljmn.uemyro("", 57424)] = kblhsb.wttpvj;
        algorithms[kbljmn.uemyro("", 59875)] = kblhsb.wttpvg;
        algorithms[kbljmn.uemyro("", 62893)] = kblhsb.wttpvg;
        algorithms[kbljmn.uemyro("", 58495)] = kblhsb.wttpvh;
        algorithms[kbljmn.uemyro("", 62935)] = kblhsb.wttpvh;
        algorithms[kbljmn.uemyro("", 62073)] = kblhsb.wttpvi;
        algorithms[kbljmn.uemyro("", 59845)] = kblhsb.wttpvi;
        // These nine names map to kblhsb.wttpvf, the value also held in pssOid. Because wttpvf is
        // not in noParams, FindAlgorithm takes their parameters from algorithmParameters, which is
        // filled under the same keys further down.
        algorithms[kbljmn.uemyro("", 57794)] = kblhsb.wttpvf;
        algorithms[kbljmn.uemyro("", 57724)] = kblhsb.wttpvf;
        algorithms[kbljmn.uemyro("", 58556)] = kblhsb.wttpvf;
        algorithms[kbljmn.uemyro("", 62862)] = kblhsb.wttpvf;
        algorithms[kbljmn.uemyro("", 63092)] = kblhsb.wttpvf;
        algorithms[kbljmn.uemyro("", 58291)] = kblhsb.wttpvf;
        algorithms[kbljmn.uemyro("", 63638)] = kblhsb.wttpvf;
        algorithms[kbljmn.uemyro("", 58070)] = kblhsb.wttpvf;
        algorithms[kbljmn.uemyro("", 62851)] = kblhsb.wttpvf;
        algorithms[kbljmn.uemyro("", 59188)] = kblhqy.dpsmlu;
        algorithms[kbljmn.uemyro("", 62402)] = kblhqy.dpsmlu;
        algorithms[kbljmn.uemyro("", 60511)] = kblhqy.dpsmlv;
        algorithms[kbljmn.uemyro("", 62559)] = kblhqy.dpsmlv;
        algorithms[kbljmn.uemyro("", 60314)] = kblhqy.dpsmlw;
        algorithms[kbljmn.uemyro("", 58969)] = kblhqy.dpsmlw;
        algorithms[kbljmn.uemyro("", 60093)] = kblhnj.ghperr;
        algorithms[kbljmn.uemyro("", 59040)] = kblhnj.ghperr;
        algorithms[kbljmn.uemyro("", 59894)] = kblhnj.ghperr;
        algorithms[kbljmn.uemyro("", 58537)] = kblhtf.bimokl;
        algorithms[kbljmn.uemyro("", 58606)] = kblhtf.bimokm;
        algorithms[kbljmn.uemyro("", 58989)] = kblhtf.bimokn;
        algorithms[kbljmn.uemyro("", 59557)] = kblhtf.bimoko;
        algorithms[kbljmn.uemyro("", 60420)] = kblhtf.bimokp;
        algorithms[kbljmn.uemyro("", 61931)] = kblhtf.bimokq;
        algorithms[kbljmn.uemyro("", 58998)] = kblhtf.bimokr;
        algorithms[kbljmn.uemyro("", 57351)] = kblhtf.bimoks;
        algorithms[kbljmn.uemyro("", 58976)] = kblhtf.bimokt;
        algorithms[kbljmn.uemyro("", 59163)] = kblhtf.bimoku;
        algorithms[kbljmn.uemyro("", 59649)] = kblhtf.bimokv;
        algorithms[kbljmn.uemyro("", 60919)] = kblhtf.bimokw;
        algorithms[kbljmn.uemyro("", 63483)] = kblhtf.bimokx;
        algorithms[kbljmn.uemyro("", 63092)] = kblhtf.bimoky;
        algorithms[kbljmn.uemyro("", 59739)] = kblhtf.bimokz;
        algorithms[kbljmn.uemyro("", 63436)] = kblhtf.bimola;
        algorithms[kbljmn.uemyro("", 62209)] = kblhtf.bimokx;
        algorithms[kbljmn.uemyro("", 61899)] = kblhtf.bimoky;
        algorithms[kbljmn.uemyro("", 58403)] = kblhtf.bimokz;
        algorithms[kbljmn.uemyro("", 62874)] = kblhtf.bimola;
        algorithms[kbljmn.uemyro("", 61435)] = kblhnj.ghpeqd;
        algorithms[kbljmn.uemyro("", 58179)] = kblhnj.ghpeqd;
        algorithms[kbljmn.uemyro("", 61874)] = kblhnj.ghpeqi;
        algorithms[kbljmn.uemyro("", 62061)] = kblhnj.ghpeqi;
        algorithms[kbljmn.uemyro("", 62711)] = kblhnj.ghpeqk;
        algorithms[kbljmn.uemyro("", 63422)] = kblhnj.ghpeqj;
        algorithms[kbljmn.uemyro("", 63561)] = kblhvu.xcldcn;
        algorithms[kbljmn.uemyro("", 60019)] = kblhvu.xcldcn;
        algorithms[kbljmn.uemyro("", 60990)] = kblhvu.xcldco;
        algorithms[kbljmn.uemyro("", 57519)] = kblhvu.xcldco;
        algorithms[kbljmn.uemyro("", 57658)] = kblhvu.xcldco;
        algorithms[kbljmn.uemyro("", 58398)] = kblhri.ellirv;
        algorithms[kbljmn.uemyro("", 63343)] = kblhri.ellirw;
        algorithms[kbljmn.uemyro("", 62700)] = kblhri.ellirv;
        algorithms[kbljmn.uemyro("", 63657)] = kblhri.ellirw;
        algorithms[kbljmn.uemyro("", 62030)] = kblhri.ellirv;
        algorithms[kbljmn.uemyro("", 59788)] = kblhri.ellirw;
        algorithms[kbljmn.uemyro("", 58980)] = kblhri.ellirv;
        algorithms[kbljmn.uemyro("", 59802)] = kblhri.ellirw;
        algorithms[kbljmn.uemyro("", 60368)] = kbliag.qlxten;
        algorithms[kbljmn.uemyro("", 59441)] = kbliag.qlxteo;
        algorithms[kbljmn.uemyro("", 61981)] = kbliag.qlxtep;
        algorithms[kbljmn.uemyro("", 57690)] = kbliag.qlxteq;
        algorithms[kbljmn.uemyro("", 60635)] = kbliag.qlxter;
        algorithms[kbljmn.uemyro("", 61955)] = kbliag.qlxtes;
        algorithms[kbljmn.uemyro("", 59571)] = kblhvt.vnqwtf;
        algorithms[kbljmn.uemyro("", 57976)] = kblhvt.vnqwtg;
        algorithms[kbljmn.uemyro("", 58037)] = kblhvt.vnqwth;
        algorithms[kbljmn.uemyro("", 60323)] = kblhvt.vnqwti;
        algorithms[kbljmn.uemyro("", 60195)] = kblhvt.vnqwtj;
        algorithms[kbljmn.uemyro("", 59432)] = kbliah.nicdrg;
        algorithms[kbljmn.uemyro("", 58300)] = kbliah.nicdrf;
        algorithms[kbljmn.uemyro("", 61945)] = kblhuj.oxcgwe;
        algorithms[kbljmn.uemyro("", 59511)] = kbliah.nicdri;
        algorithms[kbljmn.uemyro("", 61247)] = kbliah.nicdrj;
        algorithms[kbljmn.uemyro("", 58776)] = kbliah.nicdrk;
        algorithms[kbljmn.uemyro("", 63131)] = kbliah.nicdrl;
        algorithms[kbljmn.uemyro("", 60962)] = kbliah.nicdrn;
        algorithms[kbljmn.uemyro("", 61148)] = kbliah.nicdro;
        algorithms[kbljmn.uemyro("", 59982)] = kbliah.nicdrp;
        algorithms[kbljmn.uemyro("", 58330)] = kbliah.nicdrq;

        // Identifiers added here get a kblhnl with no second argument, whatever
        // algorithmParameters holds for the name.
        noParams.twvhde(kblhnj.ghpeqd);
        noParams.twvhde(kblhnj.ghpeqi);
        noParams.twvhde(kblhnj.ghpeqj);
        noParams.twvhde(kblhnj.ghpeqk);
        noParams.twvhde(kblhnj.ghpeql);
        noParams.twvhde(kblhnj.ghperr);
        noParams.twvhde(kblhtf.bimokl);
        noParams.twvhde(kblhtf.bimokm);
        noParams.twvhde(kblhtf.bimokn);
        noParams.twvhde(kblhtf.bimoko);
        noParams.twvhde(kblhtf.bimokp);
        noParams.twvhde(kblhtf.bimokq);
        noParams.twvhde(kblhtf.bimokr);
        noParams.twvhde(kblhtf.bimoks);
        noParams.twvhde(kblhtf.bimokt);
        noParams.twvhde(kblhtf.bimoku);
        noParams.twvhde(kblhtf.bimokv);
        noParams.twvhde(kblhtf.bimokw);
        noParams.twvhde(kblhvu.xcldcn);
        noParams.twvhde(kblhvu.xcldco);
        noParams.twvhde(kblhri.ellirv);
        noParams.twvhde(kblhri.ellirw);
        noParams.twvhde(kbliah.nicdrf);
        noParams.twvhde(kbliah.nicdrg);
        noParams.twvhde(kbliah.nicdri);
        noParams.twvhde(kbliah.nicdrj);
        noParams.twvhde(kbliah.nicdrk);
        noParams.twvhde(kbliah.nicdrl);
        noParams.twvhde(kbliah.nicdrn);
        noParams.twvhde(kbliah.nicdro);
        noParams.twvhde(kbliah.nicdrp);
        noParams.twvhde(kbliah.nicdrq);
        noParams.twvhde(kblhuj.oxcgwe);

        // Each of these twelve identifiers is also a value in algorithms, so a name can lead to
        // them through FindAlgorithm's lookup.
        rsaEncryptionAlgorithms.twvhde(kblhsb.wttpva);
        rsaEncryptionAlgorithms.twvhde(kblhsb.wttpvj);
        rsaEncryptionAlgorithms.twvhde(kblhsb.wttpvg);
        rsaEncryptionAlgorithms.twvhde(kblhsb.wttpvh);
        rsaEncryptionAlgorithms.twvhde(kblhsb.wttpvi);
        rsaEncryptionAlgorithms.twvhde(kblhqy.dpsmlv);
        rsaEncryptionAlgorithms.twvhde(kblhqy.dpsmlu);
        rsaEncryptionAlgorithms.twvhde(kblhqy.dpsmlw);
        rsaEncryptionAlgorithms.twvhde(kblhtf.bimokx);
        rsaEncryptionAlgorithms.twvhde(kblhtf.bimoky);
        rsaEncryptionAlgorithms.twvhde(kblhtf.bimokz);
        rsaEncryptionAlgorithms.twvhde(kblhtf.bimola);

        // Each pair builds a digest kblhnl with kblhlp.qkwygt as its parameter and then stores a
        // kblhsg under a name key. The second argument of CreatePssParams comes from kbljmm.ohbdnm
        // and becomes the first kblhlo inside the kblhsg.
        kblhnl digest1 = new kblhnl(kblhsl.wtuqen, kblhlp.qkwygt);
        algorithmParameters[kbljmn.uemyro("", 57794)] = CreatePssParams(digest1, kbljmm.ohbdnm(41));
        kblhnl digest2 = new kblhnl(kblhtf.bimojb, kblhlp.qkwygt);
        algorithmParameters[kbljmn.uemyro("", 57724)] = CreatePssParams(digest2, kbljmm.ohbdnm(90));
        kblhnl digest3 = new kblhnl(kblhtf.bimoiy, kblhlp.qkwygt);
        algorithmParameters[kbljmn.uemyro("", 58556)] = CreatePssParams(digest3, kbljmm.ohbdnm(38));
        kblhnl digest4 = new kblhnl(kblhtf.bimoiz, kblhlp.qkwygt);
        algorithmParameters[kbljmn.uemyro("", 62862)] = CreatePssParams(digest4, kbljmm.ohbdnm(101));
        kblhnl digest5 = new kblhnl(kblhtf.bimoja, kblhlp.qkwygt);
        algorithmParameters[kbljmn.uemyro("", 63092)] = CreatePssParams(digest5, kbljmm.ohbdnm(64));
        kblhnl digest6 = new kblhnl(kblhtf.bimoje, kblhlp.qkwygt);
        algorithmParameters[kbljmn.uemyro("", 58291)] = CreatePssParams(digest6, kbljmm.ohbdnm(90));
        kblhnl digest7 = new kblhnl(kblhtf.bimojf, kblhlp.qkwygt);
        algorithmParameters[kbljmn.uemyro("", 63638)] = CreatePssParams(digest7, kbljmm.ohbdnm(38));
        kblhnl digest8 = new kblhnl(kblhtf.bimojg, kblhlp.qkwygt);
        algorithmParameters[kbljmn.uemyro("", 58070)] = CreatePssParams(digest8, kbljmm.ohbdnm(101));
        kblhnl digest9 = new kblhnl(kblhtf.bimojh, kblhlp.qkwygt);
        algorithmParameters[kbljmn.uemyro("", 62851)] = CreatePssParams(digest9, kbljmm.ohbdnm(64));

        // Keyed by kblhlr values from algorithms. Each assignment replaces any earlier value for
        // the same key, so the last write for a key is the one kept.
        digestOids[kblhsb.wttpvj] = kblhtf.bimojb;
        digestOids[kblhsb.wttpvg] = kblhtf.bimoiy;
        digestOids[kblhsb.wttpvh] = kblhtf.bimoiz;
        digestOids[kblhsb.wttpvi] = kblhtf.bimoja;
        // Four writes go to the same key, kblhtf.bimokl. Each replaces the one before, so only
        // kblhtf.bimoja remains for it.
        digestOids[kblhtf.bimokl] = kblhtf.bimojb;
        digestOids[kblhtf.bimokl] = kblhtf.bimoiy;
        digestOids[kblhtf.bimokl] = kblhtf.bimoiz;
        digestOids[kblhtf.bimokl] = kblhtf.bimoja;
        digestOids[kblhtf.bimokp] = kblhtf.bimoje;
        digestOids[kblhtf.bimokq] = kblhtf.bimojf;
        digestOids[kblhtf.bimokr] = kblhtf.bimojg;
        digestOids[kblhtf.bimoks] = kblhtf.bimojh;
        digestOids[kblhtf.bimokt] = kblhtf.bimoje;
        digestOids[kblhtf.bimoku] = kblhtf.bimojf;
        digestOids[kblhtf.bimokv] = kblhtf.bimojg;
        digestOids[kblhtf.bimokw] = kblhtf.bimojh;
        digestOids[kblhtf.bimokx] = kblhtf.bimoje;
        digestOids[kblhtf.bimoky] = kblhtf.bimojf;
        digestOids[kblhtf.bimokz] = kblhtf.bimojg;
        digestOids[kblhtf.bimola] = kblhtf.bimojh;
        digestOids[kblhsb.wttpux] = kblhsb.wttpwc;
        digestOids[kblhsb.wttpuy] = kblhsb.wttpwd;
        digestOids[kblhsb.wttpuz] = kblhsb.wttpwe;
        digestOids[kblhsb.wttpva] = kblhsl.wtuqen;
        digestOids[kblhqy.dpsmlv] = kblhqy.dpsmlr;
        digestOids[kblhqy.dpsmlu] = kblhqy.dpsmlq;
        digestOids[kblhqy.dpsmlw] = kblhqy.dpsmls;
        // Two keys can share one value: xcldcn and xcldco both map to kblhvu.xcldch.
        digestOids[kblhvu.xcldcn] = kblhvu.xcldch;
        digestOids[kblhvu.xcldco] = kblhvu.xcldch;
        digestOids[kblhri.ellirv] = kblhri.ellirp;
        digestOids[kblhri.ellirw] = kblhri.ellirq;
        digestOids[kblhuj.oxcgwe] = kblhuj.oxcgwc;
    }

    /// <summary>
    /// Returns a new kblhnl for the given name, or throws ArgumentException whose message ends with
    /// the normalised name when algorithms has no entry. The three constructor branches are ordered
    /// so that noParams is checked before algorithmParameters.
    /// </summary>
    private static kblhnl FindAlgorithm(string algorithmName)
    {
        // Both table lookups below use this normalised string, not the caller's original string.
        string upper = kblfua.etjehi(algorithmName);
        kblhlr algorithmOid = (kblhlr)algorithms[upper];
        // The cast to kblhlr lets null through, and this check treats a null result as an unknown
        // name.
        if (algorithmOid == null)
        {
            throw new ArgumentException(kbljmn.uemyro("", 60417) + upper);
        }
        kblhnl algorithm;
        // Example: a name that maps to kblhnj.ghperr lands here and gets new
        // kblhnl(kblhnj.ghperr), because ghperr is in noParams.
        if (noParams.veqorb(algorithmOid))
        {
            algorithm = new kblhnl(algorithmOid);
        }
        else if (algorithmParameters.Contains(upper))
        {
            // Reached for the nine names stored under wttpvf, whose identifier is not in noParams;
            // the kblhsg found under the name is cast and passed through unchanged.
            algorithm = new kblhnl(algorithmOid, (kblhjs)algorithmParameters[upper]);
        }
        else
        {
            // Example: a name that maps to kblhsb.wttpux is in neither noParams nor
            // algorithmParameters, so it gets new kblhnl(wttpux, kblhlp.qkwygt).
            algorithm = new kblhnl(algorithmOid, kblhlp.qkwygt);
        }
        if (rsaEncryptionAlgorithms.veqorb(algorithmOid))
        {
            new kblhnl(kblhsb.wttpuw, kblhlp.qkwygt);
        }
        // Compares the chosen identifier with kblhsb.wttpvf. For those names the second part of
        // the kblhnl is cast to kblhsg, and the cast throws InvalidCastException if it holds
        // anything else.
        if (algorithm.ygamiv.Equals(kblhsb.wttpvf))
        {
            _ = ((kblhsg)algorithm.ygamix).umgkfr;
        }
        else
        {
            new kblhnl((kblhlr)digestOids[algorithmOid], kblhlp.qkwygt);
        }
        return algorithm;
    }

    /// <summary>
    /// Builds a kblhsg from four parts: the given digest kblhnl, a second kblhnl that pairs
    /// kblhsb.wttpvd with that same digest as its parameter, the salt length wrapped in kblhlo, and
    /// a kblhlo of kbljmm.ohbdnm(1). The one hashAlgorithm object is used twice, so both parts
    /// refer to the same instance.
    /// </summary>
    private static kblhsg CreatePssParams(kblhnl hashAlgorithm, int saltLength)
    {
        return new kblhsg(hashAlgorithm, new kblhnl(kblhsb.wttpvd, hashAlgorithm), new kblhlo(saltLength), new kblhlo(kbljmm.ohbdnm(1)));
    }

    /// <summary>
    /// Instance entry point with no state of its own. It passes the name straight to FindAlgorithm
    /// and so throws the same ArgumentException for an unknown name.
    /// </summary>
    public kblhnl xxe(string hfk)
    {
        return FindAlgorithm(hfk);
    }
}
