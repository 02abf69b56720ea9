/*
 * Turns a signature algorithm name into an algorithm identifier (wwbjhu), using tables that the
 * static constructor fills once and that every instance shares. Find hands the name to Generate,
 * which transforms it with wwbhoj.msofxm and looks up the identifier in algorithms. Generate then
 * picks the parameter form: none for identifiers in noParams, a prebuilt wwbjmp from parameters
 * when the transformed name has an entry there, and wwbjfy.fmgird otherwise. The parameters table
 * is keyed by name, while noParams, pkcs15RsaEncryption and digestOids are keyed by identifier.
 * Several names can therefore share one identifier yet carry different parameters.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal class SignatureAlgorithmIdentifierFinder
    {
        #region Public members
        /// <summary>
        /// The finder has no instance state, so the result depends only on the static tables and is
        /// the same for every instance.
        /// </summary>
        public wwbjhu Find(
            string sigAlgName
        ) {
            return Generate(sigAlgName);
        }
        #endregion

        #region Internals
        /// <summary>
        /// Maps each name string from wwbpcs.dulxbi to an identifier, and many names share one
        /// identifier; for example, wwbjlr.kaqoja is reached from four different keys.
        /// </summary>
        private static readonly IDictionary
            algorithms;
        /// <summary>
        /// Identifiers that Generate builds with the one-argument wwbjhu constructor, so they carry
        /// no parameter value at all.
        /// </summary>
        private static readonly wwbhqi
            noParams;
        /// <summary>
        /// Keyed by name, not by identifier: it holds the CreatePssParams results for the nine
        /// names that algorithms maps to wwbjmk.socwor.
        /// </summary>
        private static readonly IDictionary
            parameters;
        /// <summary>
        /// Filled with twelve identifiers in the static constructor and tested against c in
        /// Generate.
        /// </summary>
        private static readonly wwbhqi
            pkcs15RsaEncryption;
        /// <summary>
        /// Maps a signature identifier to its digest identifier, and Generate indexes it with c,
        /// the identifier, not with the name.
        /// </summary>
        private static readonly IDictionary
            digestOids;
        private static readonly IDictionary
            digestNameToOids;
        private static readonly wwbjga
            EncryptionRsa;
        private static readonly wwbjga
            EncryptionDsa;
        private static readonly wwbjga
            EncryptionEcdsa;
        private static readonly wwbjga
            EncryptionRsaPss;
        private static readonly wwbjga
            EncryptionGost3410;
        private static readonly wwbjga
            EncryptionEcGost3410;
        private static readonly wwbjga
            EncryptionEcGost3410_2012_256;
        private static readonly wwbjga
            EncryptionEcGost3410_2012_512;
        /// <summary>
        /// Every field is created before any table is filled, because the Add and indexer calls
        /// below need the instances; this runs once, before the class is first used.
        /// </summary>
        static SignatureAlgorithmIdentifierFinder() {
            wwbjhu hashAlgorithm1;
            wwbjhu hashAlgorithm2;
            wwbjhu hashAlgorithm3;
            wwbjhu hashAlgorithm4;
            wwbjhu hashAlgorithm5;
            wwbjhu hashAlgorithm6;
            wwbjhu hashAlgorithm7;
            wwbjhu hashAlgorithm8;
            wwbjhu hashAlgorithm9;

            algorithms = wwbhoi.aubr();
            noParams = new wwbhqh();
            parameters = wwbhoi.aubr();
            pkcs15RsaEncryption = new wwbhqh();
            digestOids = wwbhoi.aubr();
            digestNameToOids = wwbhoi.aubr();
            EncryptionRsa = wwbjmk.socwoi;
            EncryptionDsa = wwbjhs.yrktxd;
            EncryptionEcdsa = wwbjhs.yrktvp;
            EncryptionRsaPss = wwbjmk.socwor;
            EncryptionGost3410 = wwbjqd.bquubl;
            EncryptionEcGost3410 = wwbjqd.bquubm;
            EncryptionEcGost3410_2012_256 = wwbjlr.kaqoiy;
            EncryptionEcGost3410_2012_512 = wwbjlr.kaqoiz;

            // Keys are strings that wwbpcs.dulxbi produces from fixed numbers. Generate compares
            // them with the name after wwbhoj.msofxm, so a caller's name matches only if its
            // transformed form equals one of these strings.
            algorithms[wwbpcs.dulxbi(133646)] = wwbjlr.kaqoja;
            algorithms[wwbpcs.dulxbi(133719)] = wwbjlr.kaqojb;
            algorithms[wwbpcs.dulxbi(133756)] = wwbjlr.kaqoja;
            algorithms[wwbpcs.dulxbi(133788)] = wwbjup.dnhxcj;
            algorithms[wwbpcs.dulxbi(133800)] = wwbjup.dnhxch;
            algorithms[wwbpcs.dulxbi(133814)] = wwbjup.dnhxci;
            algorithms[wwbpcs.dulxbi(133852)] = wwbjup.dnhxcg;
            algorithms[wwbpcs.dulxbi(133863)] = wwbjlr.kaqojb;
            algorithms[wwbpcs.dulxbi(133900)] = wwbjqd.bquubo;
            algorithms[wwbpcs.dulxbi(133904)] = wwbjqd.bquubo;
            algorithms[wwbpcs.dulxbi(133927)] = wwbjqd.bquubo;
            algorithms[wwbpcs.dulxbi(133983)] = wwbjqd.bquubn;
            algorithms[wwbpcs.dulxbi(133994)] = wwbjup.dnhxck;
            algorithms[wwbpcs.dulxbi(134000)] = wwbjqd.bquubn;
            algorithms[wwbpcs.dulxbi(134040)] = wwbjlr.kaqojb;
            algorithms[wwbpcs.dulxbi(134074)] = wwbjlr.kaqoja;
            algorithms[wwbpcs.dulxbi(134106)] = wwbjlr.kaqojb;
            algorithms[wwbpcs.dulxbi(134138)] = wwbjlr.kaqoja;
            algorithms[wwbpcs.dulxbi(134146)] = wwbjhs.yrktvp;
            algorithms[wwbpcs.dulxbi(134156)] = wwbjhs.yrktvp;
            algorithms[wwbpcs.dulxbi(134160)] = wwbjhs.yrktvu;
            algorithms[wwbpcs.dulxbi(134186)] = wwbjno.khccpo;
            algorithms[wwbpcs.dulxbi(134208)] = wwbjno.khccpn;
            algorithms[wwbpcs.dulxbi(134270)] = wwbjno.khccpm;
            algorithms[wwbpcs.dulxbi(134284)] = wwbjno.khccpj;
            algorithms[wwbpcs.dulxbi(134302)] = wwbjno.khccpk;
            algorithms[wwbpcs.dulxbi(134306)] = wwbjno.khccpi;
            algorithms[wwbpcs.dulxbi(134336)] = wwbjhs.yrktvv;
            algorithms[wwbpcs.dulxbi(134352)] = wwbjno.khccph;
            algorithms[wwbpcs.dulxbi(134368)] = wwbjhs.yrktvx;
            algorithms[wwbpcs.dulxbi(134384)] = wwbjhs.yrktvw;
            algorithms[wwbpcs.dulxbi(134418)] = wwbjmk.socwol;
            algorithms[wwbpcs.dulxbi(134425)] = wwbjmk.socwoj;
            algorithms[wwbpcs.dulxbi(134440)] = wwbjno.khccpl;
            algorithms[wwbpcs.dulxbi(134450)] = wwbjmk.socwoj;
            algorithms[wwbpcs.dulxbi(134472)] = wwbjno.khccpn;
            algorithms[wwbpcs.dulxbi(134488)] = wwbjno.khccpo;
            algorithms[wwbpcs.dulxbi(134504)] = wwbjno.khccpl;
            algorithms[wwbpcs.dulxbi(134520)] = wwbjno.khccpm;
            // wwbjmk.socwor is the target of nine keys in this block, and each of those nine keys
            // also gets an entry in parameters below. This is how Generate gives one identifier
            // different parameters per name.
            algorithms[wwbpcs.dulxbi(134542)] = wwbjmk.socwor;
            algorithms[wwbpcs.dulxbi(134551)] = wwbjmk.socwor;
            algorithms[wwbpcs.dulxbi(134561)] = wwbjmk.socwor;
            algorithms[wwbpcs.dulxbi(134616)] = wwbjmk.socwor;
            algorithms[wwbpcs.dulxbi(134642)] = wwbjmk.socwom;
            algorithms[wwbpcs.dulxbi(134649)] = wwbjmk.socwol;
            algorithms[wwbpcs.dulxbi(134684)] = wwbjmk.socwor;
            algorithms[wwbpcs.dulxbi(134698)] = wwbjmk.socwor;
            algorithms[wwbpcs.dulxbi(134705)] = wwbjmk.socwor;
            algorithms[wwbpcs.dulxbi(134751)] = wwbjmk.socwor;
            algorithms[wwbpcs.dulxbi(134770)] = wwbjmk.socwor;
            algorithms[wwbpcs.dulxbi(134780)] = wwbjmk.socwou;
            algorithms[wwbpcs.dulxbi(134790)] = wwbjmk.socwot;
            algorithms[wwbpcs.dulxbi(134824)] = wwbjmk.socwos;
            algorithms[wwbpcs.dulxbi(134832)] = wwbjmk.socwos;
            algorithms[wwbpcs.dulxbi(134874)] = wwbjmk.socwov;
            algorithms[wwbpcs.dulxbi(134891)] = wwbjmk.socwom;
            algorithms[wwbpcs.dulxbi(134898)] = wwbjmk.socwov;
            algorithms[wwbpcs.dulxbi(134911)] = wwbjmk.socwom;
            algorithms[wwbpcs.dulxbi(134916)] = wwbjuq.xmfwwz;
            algorithms[wwbpcs.dulxbi(134935)] = wwbjuq.xmfwxa;
            algorithms[wwbpcs.dulxbi(134954)] = wwbjuq.xmfwww;
            algorithms[wwbpcs.dulxbi(134965)] = wwbjuq.xmfwwx;
            algorithms[wwbpcs.dulxbi(134980)] = wwbjuq.xmfwwu;
            algorithms[wwbpcs.dulxbi(134997)] = wwbjuq.xmfwwv;
            algorithms[wwbpcs.dulxbi(135022)] = wwbjmk.socwot;
            algorithms[wwbpcs.dulxbi(135036)] = wwbjmk.socwou;
            algorithms[wwbpcs.dulxbi(135061)] = wwbjlh.kppcnf;
            algorithms[wwbpcs.dulxbi(135073)] = wwbjlh.kppcne;
            algorithms[wwbpcs.dulxbi(135088)] = wwbjlh.kppcnf;
            algorithms[wwbpcs.dulxbi(135132)] = wwbjlh.kppcne;
            algorithms[wwbpcs.dulxbi(135142)] = wwbjuq.xmfwxb;
            algorithms[wwbpcs.dulxbi(135155)] = wwbjuq.xmfwxc;
            algorithms[wwbpcs.dulxbi(131082)] = wwbjqc.pbpnbx;
            algorithms[wwbpcs.dulxbi(131092)] = wwbjqc.pbpnby;
            algorithms[wwbpcs.dulxbi(131107)] = wwbjup.dnhxcl;
            algorithms[wwbpcs.dulxbi(131116)] = wwbjhs.yrktxd;
            algorithms[wwbpcs.dulxbi(131145)] = wwbjlh.kppcng;
            algorithms[wwbpcs.dulxbi(131160)] = wwbjhs.yrktxd;
            algorithms[wwbpcs.dulxbi(131172)] = wwbjlh.kppcng;
            algorithms[wwbpcs.dulxbi(131213)] = wwbjuq.xmfwwr;
            algorithms[wwbpcs.dulxbi(131224)] = wwbjos.jskfrm;
            algorithms[wwbpcs.dulxbi(131236)] = wwbjuq.xmfwws;
            algorithms[wwbpcs.dulxbi(131276)] = wwbjqc.pbpnca;
            algorithms[wwbpcs.dulxbi(131288)] = wwbjqc.pbpncb;
            algorithms[wwbpcs.dulxbi(131296)] = wwbjqc.pbpnbz;
            algorithms[wwbpcs.dulxbi(131337)] = wwbjno.khccpf;
            algorithms[wwbpcs.dulxbi(131353)] = wwbjno.khccpg;
            algorithms[wwbpcs.dulxbi(131369)] = wwbjno.khccpd;
            algorithms[wwbpcs.dulxbi(131385)] = wwbjno.khccpe;
            algorithms[wwbpcs.dulxbi(131397)] = wwbjno.khccpb;
            algorithms[wwbpcs.dulxbi(131419)] = wwbjno.khccpc;
            algorithms[wwbpcs.dulxbi(131425)] = wwbjno.khccoz;
            algorithms[wwbpcs.dulxbi(131437)] = wwbjhs.yrktxd;
            algorithms[wwbpcs.dulxbi(131447)] = wwbjno.khccpa;

            // Generate tests noParams before parameters, so an identifier for which
            // noParams.simoas is true gets the one-argument form even if its name has a parameters
            // entry.
            noParams.Add(wwbjhs.yrktvp);
            noParams.Add(wwbjhs.yrktvu);
            noParams.Add(wwbjhs.yrktvv);
            noParams.Add(wwbjhs.yrktvw);
            noParams.Add(wwbjhs.yrktvx);
            noParams.Add(wwbjhs.yrktxd);
            noParams.Add(wwbjno.khccoz);
            noParams.Add(wwbjno.khccpa);
            noParams.Add(wwbjno.khccpb);
            noParams.Add(wwbjno.khccpc);
            noParams.Add(wwbjno.khccpd);
            noParams.Add(wwbjno.khccpe);
            noParams.Add(wwbjno.khccpf);
            noParams.Add(wwbjno.khccpg);
            noParams.Add(wwbjno.khccph);
            noParams.Add(wwbjno.khccpi);
            noParams.Add(wwbjno.khccpj);
            noParams.Add(wwbjno.khccpk);
            noParams.Add(wwbjqd.bquubn);
            noParams.Add(wwbjqd.bquubo);
            noParams.Add(wwbjlr.kaqoja);
            noParams.Add(wwbjlr.kaqojb);
            noParams.Add(wwbjuq.xmfwwr);
            noParams.Add(wwbjuq.xmfwws);
            noParams.Add(wwbjuq.xmfwwu);
            noParams.Add(wwbjuq.xmfwwv);
            noParams.Add(wwbjuq.xmfwww);
            noParams.Add(wwbjuq.xmfwwx);
            noParams.Add(wwbjuq.xmfwwz);
            noParams.Add(wwbjuq.xmfwxa);
            noParams.Add(wwbjuq.xmfwxb);
            noParams.Add(wwbjuq.xmfwxc);
            noParams.Add(wwbjos.jskfrm);

            // None of these identifiers is in noParams, and no parameters key maps to any of them,
            // so Generate gives each of them wwbjfy.fmgird as its parameter value.
            pkcs15RsaEncryption.Add(wwbjmk.socwom);
            pkcs15RsaEncryption.Add(wwbjmk.socwov);
            pkcs15RsaEncryption.Add(wwbjmk.socwos);
            pkcs15RsaEncryption.Add(wwbjmk.socwot);
            pkcs15RsaEncryption.Add(wwbjmk.socwou);
            pkcs15RsaEncryption.Add(wwbjlh.kppcnf);
            pkcs15RsaEncryption.Add(wwbjlh.kppcne);
            pkcs15RsaEncryption.Add(wwbjlh.kppcng);
            pkcs15RsaEncryption.Add(wwbjno.khccpl);
            pkcs15RsaEncryption.Add(wwbjno.khccpm);
            pkcs15RsaEncryption.Add(wwbjno.khccpn);
            pkcs15RsaEncryption.Add(wwbjno.khccpo);

            // Each pair builds a hash identifier with wwbjfy.fmgird as its parameter and stores
            // CreatePssParams' result under a name that algorithms maps to socwor. Salt arguments
            // repeat in pairs: 89 goes with khccnp and khccns, 36 with khccnm and khccnt, 101 with
            // khccnn and khccnu, 62 with khccno and khccnv, and 41 only with qrkndt.
            hashAlgorithm1 = new wwbjhu(wwbjmu.qrkndt, wwbjfy.fmgird);
            parameters[wwbpcs.dulxbi(134770)] = CreatePssParams(hashAlgorithm1, wwbpct.dulxbi(41));
            hashAlgorithm2 = new wwbjhu(wwbjno.khccnp, wwbjfy.fmgird);
            parameters[wwbpcs.dulxbi(134751)] = CreatePssParams(hashAlgorithm2, wwbpct.dulxbi(89));
            hashAlgorithm3 = new wwbjhu(wwbjno.khccnm, wwbjfy.fmgird);
            parameters[wwbpcs.dulxbi(134698)] = CreatePssParams(hashAlgorithm3, wwbpct.dulxbi(36));
            hashAlgorithm4 = new wwbjhu(wwbjno.khccnn, wwbjfy.fmgird);
            parameters[wwbpcs.dulxbi(134705)] = CreatePssParams(hashAlgorithm4, wwbpct.dulxbi(101));
            hashAlgorithm5 = new wwbjhu(wwbjno.khccno, wwbjfy.fmgird);
            parameters[wwbpcs.dulxbi(134684)] = CreatePssParams(hashAlgorithm5, wwbpct.dulxbi(62));
            hashAlgorithm6 = new wwbjhu(wwbjno.khccns, wwbjfy.fmgird);
            parameters[wwbpcs.dulxbi(134542)] = CreatePssParams(hashAlgorithm6, wwbpct.dulxbi(89));
            hashAlgorithm7 = new wwbjhu(wwbjno.khccnt, wwbjfy.fmgird);
            parameters[wwbpcs.dulxbi(134561)] = CreatePssParams(hashAlgorithm7, wwbpct.dulxbi(36));
            hashAlgorithm8 = new wwbjhu(wwbjno.khccnu, wwbjfy.fmgird);
            parameters[wwbpcs.dulxbi(134551)] = CreatePssParams(hashAlgorithm8, wwbpct.dulxbi(101));
            hashAlgorithm9 = new wwbjhu(wwbjno.khccnv, wwbjfy.fmgird);
            parameters[wwbpcs.dulxbi(134616)] = CreatePssParams(hashAlgorithm9, wwbpct.dulxbi(62));

            // Several keys share a digest; for example, khccpd, khccph and khccpl all map to
            // khccns.
            digestOids[wwbjmk.socwov] = wwbjno.khccnp;
            digestOids[wwbjmk.socwos] = wwbjno.khccnm;
            digestOids[wwbjmk.socwot] = wwbjno.khccnn;
            digestOids[wwbjmk.socwou] = wwbjno.khccno;
            // The key wwbjno.khccoz repeats on four lines, and each IDictionary indexer assignment
            // replaces the previous value, so the entry left after the constructor is khccno.
            digestOids[wwbjno.khccoz] = wwbjno.khccnp;
            digestOids[wwbjno.khccoz] = wwbjno.khccnm;
            digestOids[wwbjno.khccoz] = wwbjno.khccnn;
            digestOids[wwbjno.khccoz] = wwbjno.khccno;
            digestOids[wwbjno.khccpd] = wwbjno.khccns;
            digestOids[wwbjno.khccpe] = wwbjno.khccnt;
            digestOids[wwbjno.khccpf] = wwbjno.khccnu;
            digestOids[wwbjno.khccpg] = wwbjno.khccnv;
            digestOids[wwbjno.khccph] = wwbjno.khccns;
            digestOids[wwbjno.khccpi] = wwbjno.khccnt;
            digestOids[wwbjno.khccpj] = wwbjno.khccnu;
            digestOids[wwbjno.khccpk] = wwbjno.khccnv;
            digestOids[wwbjno.khccpl] = wwbjno.khccns;
            digestOids[wwbjno.khccpm] = wwbjno.khccnt;
            digestOids[wwbjno.khccpn] = wwbjno.khccnu;
            digestOids[wwbjno.khccpo] = wwbjno.khccnv;
            digestOids[wwbjmk.socwoj] = wwbjmk.socwpo;
            digestOids[wwbjmk.socwok] = wwbjmk.socwpp;
            digestOids[wwbjmk.socwol] = wwbjmk.socwpq;
            digestOids[wwbjmk.socwom] = wwbjmu.qrkndt;
            digestOids[wwbjlh.kppcnf] = wwbjlh.kppcnb;
            digestOids[wwbjlh.kppcne] = wwbjlh.kppcna;
            digestOids[wwbjlh.kppcng] = wwbjlh.kppcnc;
            digestOids[wwbjqd.bquubn] = wwbjqd.bquubh;
            digestOids[wwbjqd.bquubo] = wwbjqd.bquubh;
            digestOids[wwbjlr.kaqoja] = wwbjlr.kaqoiu;
            digestOids[wwbjlr.kaqojb] = wwbjlr.kaqoiv;
            digestOids[wwbjos.jskfrm] = wwbjos.jskfrk;
        }
        /// <summary>
        /// Worked cases: the name that becomes wwbpcs.dulxbi(134770) maps to socwor, which is not
        /// in noParams but has a parameters entry, so the result is wwbjhu(socwor,
        /// CreatePssParams(qrkndt hash, salt dulxbi(41))). The name for dulxbi(133646) gives
        /// wwbjhu(kaqoja) with no parameters. The name for dulxbi(134418) gives wwbjhu(socwol,
        /// wwbjfy.fmgird).
        /// </summary>
        private static wwbjhu Generate(
            string sigAlgName
        ) {
            // Both lookups and the exception message use d, the transformed name, never the raw
            // sigAlgName.
            string d = wwbhoj.msofxm(
                sigAlgName
            );
            wwbjga c = (wwbjga)algorithms[
                d
            ];
            // An unknown name stops here: the ArgumentException text is the wwbpcs.dulxbi(131561)
            // string followed by d, and no identifier is built.
            if (null == c) throw new ArgumentException(
                wwbpcs.dulxbi(131561) + d
            );
            wwbjhu a;
            // The three branches are exclusive, and exactly one of them assigns a, which the later
            // checks read but never reassign.
            if (noParams.simoas(
                c
            )) {
                a = new wwbjhu(
                    c
                );
            }
            else if (parameters.Contains(
                d
            )) {
                // Reached only for identifiers outside noParams whose transformed name is a
                // parameters key; the stored value is cast to wwbjeb for the two-argument
                // constructor.
                a = new wwbjhu(
                    c, (wwbjeb)parameters[
                        d
                    ]
                );
            }
            else {
                // Fallback for every other identifier: wwbjfy.fmgird is passed as the parameter
                // value, the same value the static constructor gives the hash identifiers.
                a = new wwbjhu(
                    c, wwbjfy.fmgird
                );
            }
            if (pkcs15RsaEncryption.simoas(
                c
            )) {
                new wwbjhu(
                    wwbjmk.socwoi, wwbjfy.fmgird
                );
            }
            // This split follows DigestAlgorithmIdentifierFinder.Find: for wwbjmk.socwor the
            // digest is read from the wwbjmp parameters through oyafmn, and for any other
            // identifier it comes from digestOids keyed by c.
            if (a.jyycni.Equals(
                wwbjmk.socwor
            )) {
                // The cast succeeds only if jyycnk holds a wwbjmp. For socwor names, the
                // parameters entry passed in the two-argument branch is a wwbjmp built by
                // CreatePssParams.
                _ = (
                    (wwbjmp)(object)a.jyycnk
                ).oyafmn;
            }
            else {
                new wwbjhu(
                    (wwbjga)digestOids[
                        c
                    ], wwbjfy.fmgird
                );
            }
            return a;
        }
        /// <summary>
        /// Builds the wwbjmp from four parts: the hash identifier, a wwbjmk.socwop identifier
        /// carrying that same hash identifier as its parameter, the salt size wrapped in wwbjfx,
        /// and a wwbjfx of the constant wwbpct.dulxbi(1). Because hashAlgId is passed twice, one
        /// argument sets both hash fields.
        /// </summary>
        private static wwbjmp CreatePssParams(
            wwbjhu
                hashAlgId,
            int
                saltSize
        ) {
            return new wwbjmp(
                hashAlgId,
                new wwbjhu(
                    wwbjmk.socwop, hashAlgId
                ),
                new wwbjfx(
                    saltSize
                ),
                new wwbjfx(
                    wwbpct.dulxbi(1)
                )
            );
        }
        #endregion
    }
}
