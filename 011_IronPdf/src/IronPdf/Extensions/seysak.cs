/*
 * Resolves signature algorithm names to identifier objects and back, using three tables filled
 * once by the static constructor. The algorithms table maps name strings to seysry identifiers,
 * parameterSets maps some of those names to seysyn objects built by CreatePssParameters, and
 * noParameters collects identifiers that take no parameters. skrwih turns a name into a seysry,
 * and skrwii then wraps that seysry with parameters into a seysts. skrwif goes the other way,
 * producing a name string from a seysts, and skrwij lists every registered name.
 */
using System;
using System.Collections;

using System.Collections.Generic;




namespace IronPdf.Extensions

{
    internal sealed class seysak

    {

        /// <summary>
        /// Placeholder stored as the parameters of a seysts when no real parameters apply; skrwif
        /// treats it the same as null.
        /// </summary>
        static readonly seysqd nullParameters = seysrw.cbuoxh;

        /// <summary>
        /// Name-to-identifier table; several names map to the same seysry value, for example three
        /// names share seysyi.uqrcsv, uqrctd and branvc.
        /// </summary>
        static readonly IDictionary algorithms = seyrag.qighnj();

        /// <summary>
        /// Name-to-parameters table; every key here is also registered in algorithms with the value
        /// seysyi.uqrctd, which is the case skrwif decodes through seysyn.kvdpqx.
        /// </summary>
        static readonly IDictionary parameterSets = seyrag.qighnj();

        /// <summary>
        /// Set of identifiers that skrwii wraps with no parameters at all; each one added is also a
        /// value in algorithms.
        /// </summary>
        static readonly seyrcg noParameters = new seyrcf();



        /// <summary>
        /// Field initializers run before this body, so nullParameters is already set when the
        /// parameter blocks below read it.
        /// </summary>
        static seysak()

        {

            algorithms.Add(seyvvz.vgnykm("", 58818), seysyi.uqrcsv);

            algorithms.Add(seyvvz.vgnykm("", 62703), seysyi.uqrcsv);

            algorithms.Add(seyvvz.vgnykm("", 60852), seysyi.uqrcsx);

            algorithms.Add(seyvvz.vgnykm("", 59918), seyszm.gncevn);

            algorithms.Add(seyvvz.vgnykm("", 61335), seyszm.gncevo);

            algorithms.Add(seyvvz.vgnykm("", 60576), seyszm.gncevp);

            algorithms.Add(seyvvz.vgnykm("", 59665), seysyi.uqrctd);

            algorithms.Add(seyvvz.vgnykm("", 60721), seysyi.uqrctd);

            algorithms.Add(seyvvz.vgnykm("", 59733), seysyi.uqrctd);

            algorithms.Add(seyvvz.vgnykm("", 61332), seysyi.uqrcte);

            algorithms.Add(seyvvz.vgnykm("", 59782), seysyi.uqrctf);

            algorithms.Add(seyvvz.vgnykm("", 62019), seysyi.uqrctf);

            algorithms.Add(seyvvz.vgnykm("", 63307), seystq.djfuqj);

            algorithms.Add(seyvvz.vgnykm("", 61747), seystq.djfuqk);

            algorithms.Add(seyvvz.vgnykm("", 58740), seystq.djfuql);

            algorithms.Add(seyvvz.vgnykm("", 58152), seysyi.uqrcsx);

            algorithms.Add(seyvvz.vgnykm("", 62086), seysyi.uqrcsy);

            algorithms.Add(seyvvz.vgnykm("", 58777), seysyi.uqrcsy);

            algorithms.Add(seyvvz.vgnykm("", 58502), seytcb.branvc);

            algorithms.Add(seyvvz.vgnykm("", 62268), seytcb.branvc);

            algorithms.Add(seyvvz.vgnykm("", 61619), seytcb.branvc);

            {

                // Each block builds a hash seysts and a salt length and registers the resulting
                // seysyn under a name that algorithms maps to uqrctd.
                seysts hashAlgorithm = new seysts(seyszm.gnceub, nullParameters);

                parameterSets.Add(seyvvz.vgnykm("", 59733), CreatePssParameters(hashAlgorithm, seyvvw.vgnykc(98)));

            }

            {

                seysts hashAlgorithm = new seysts(seyszm.gnceuc, nullParameters);

                parameterSets.Add(seyvvz.vgnykm("", 62954), CreatePssParameters(hashAlgorithm, seyvvw.vgnykc(60)));

            }

            noParameters.yqxsfv(seyszm.gncevq);

            noParameters.yqxsfv(seytcb.branvb);

            noParameters.yqxsfv(seytcb.branvc);

            algorithms.Add(seyvvz.vgnykm("", 62961), seysyi.uqrctg);

            algorithms.Add(seyvvz.vgnykm("", 59587), seysyi.uqrctg);

            algorithms.Add(seyvvz.vgnykm("", 57607), seysyi.uqrctd);

            noParameters.yqxsfv(seystq.djfuqe);

            noParameters.yqxsfv(seystq.djfuqj);

            noParameters.yqxsfv(seystq.djfuqk);

            algorithms.Add(seyvvz.vgnykm("", 62954), seysyi.uqrctd);

            algorithms.Add(seyvvz.vgnykm("", 59973), seysxf.wafrog);

            algorithms.Add(seyvvz.vgnykm("", 57553), seysxf.wafrog);

            noParameters.yqxsfv(seyszm.gncevn);

            noParameters.yqxsfv(seyszm.gncevo);

            noParameters.yqxsfv(seyszm.gncevp);

            algorithms.Add(seyvvz.vgnykm("", 59789), seysxf.wafroh);

            algorithms.Add(seyvvz.vgnykm("", 61946), seysxf.wafroh);

            algorithms.Add(seyvvz.vgnykm("", 61307), seysxf.wafroi);

            algorithms.Add(seyvvz.vgnykm("", 63121), seysyi.uqrcth);

            algorithms.Add(seyvvz.vgnykm("", 62691), seysyi.uqrcth);

            algorithms.Add(seyvvz.vgnykm("", 57483), seysyi.uqrcte);

            algorithms.Add(seyvvz.vgnykm("", 63528), seystq.djfuqm);

            algorithms.Add(seyvvz.vgnykm("", 61426), seytcb.branvb);

            algorithms.Add(seyvvz.vgnykm("", 60277), seytcb.branvb);

            noParameters.yqxsfv(seystq.djfuql);

            noParameters.yqxsfv(seystq.djfuqm);

            noParameters.yqxsfv(seystq.djfurs);

            algorithms.Add(seyvvz.vgnykm("", 60888), seyszm.gncevq);

            algorithms.Add(seyvvz.vgnykm("", 60847), seystq.djfuqe);

            algorithms.Add(seyvvz.vgnykm("", 59308), seystq.djfuqe);

            {

                // Every hash identifier given to CreatePssParameters in this constructor is one
                // that GetDigestName names explicitly, so skrwif never falls back to a raw sbsjsd
                // for these sets.
                seysts firstHashAlgorithm = new seysts(seysys.gmxvjd, nullParameters);

                parameterSets.Add(seyvvz.vgnykm("", 57607), CreatePssParameters(firstHashAlgorithm, seyvvw.vgnykc(49)));

                seysts secondHashAlgorithm = new seysts(seyszm.gnceud, nullParameters);

                parameterSets.Add(seyvvz.vgnykm("", 59665), CreatePssParameters(secondHashAlgorithm, seyvvw.vgnykc(86)));

                seysts thirdHashAlgorithm = new seysts(seyszm.gnceua, nullParameters);

                parameterSets.Add(seyvvz.vgnykm("", 60721), CreatePssParameters(thirdHashAlgorithm, seyvvw.vgnykc(38)));

            }

            algorithms.Add(seyvvz.vgnykm("", 60446), seysxf.wafroi);

            algorithms.Add(seyvvz.vgnykm("", 60077), seystq.djfurs);

            algorithms.Add(seyvvz.vgnykm("", 60862), seystq.djfurs);

        }



        /// <summary>
        /// Checks the identifier against ten known hash identifiers in turn and returns a fixed
        /// name for the first match.
        /// </summary>
        static string GetDigestName(seysry digestOid)

        {

            if (seysyi.uqrcuc.Equals(digestOid))

                return seyvvz.vgnykm("", 58780);



            if (seysys.gmxvjd.Equals(digestOid))

                return seyvvz.vgnykm("", 59538);



            if (seyszm.gnceud.Equals(digestOid))

                return seyvvz.vgnykm("", 60919);



            if (seyszm.gnceua.Equals(digestOid))

                return seyvvz.vgnykm("", 61933);



            if (seyszm.gnceub.Equals(digestOid))

                return seyvvz.vgnykm("", 59691);



            if (seyszm.gnceuc.Equals(digestOid))

                return seyvvz.vgnykm("", 60332);



            if (seysxf.wafrod.Equals(digestOid))

                return seyvvz.vgnykm("", 57972);



            if (seysxf.wafroc.Equals(digestOid))

                return seyvvz.vgnykm("", 57813);



            if (seysxf.wafroe.Equals(digestOid))

                return seyvvz.vgnykm("", 59443);



            if (seytcb.branuv.Equals(digestOid))

                return seyvvz.vgnykm("", 60303);



            // Unknown identifiers fall back to their own sbsjsd value instead of failing.
            return digestOid.sbsjsd;

        }



        /// <summary>
        /// Builds a composite name only when real parameters are present; otherwise the result is
        /// the identifier's sbsjsd.
        /// </summary>
        internal static string skrwif(seysts algorithmId)

        {

            seyspz parameters = algorithmId.iwmkuy;



            // Null and nullParameters both mean there are no parameters, so both skip the
            // composite-name branches.
            if (parameters != null && !nullParameters.Equals(parameters))

            {

                // For uqrctd the hash identifier is read from the decoded seysyn (its
                // wmfsln.iwmkuw) and a fixed suffix is appended.
                if (algorithmId.iwmkuw.Equals(seysyi.uqrctd))

                    return GetDigestName(seysyn.kvdpqx(parameters).wmfsln.iwmkuw) + seyvvz.vgnykm("", 60883);



                // For djfuqi the parameters are read as a sequence, and the element at index
                // vgnykc(0) is cast to seysry as the hash identifier.
                if (algorithmId.iwmkuw.Equals(seystq.djfuqi))

                    return GetDigestName((seysry) seysqi.mditxp(parameters)[seyvvw.vgnykc(0)]) + seyvvz.vgnykm("", 58661);

            }



            // Also reached when parameters exist but the identifier matches neither special case.
            return algorithmId.iwmkuw.sbsjsd;

        }



        static seysyn CreatePssParameters(seysts hashAlgorithm, int saltLength)

        {

            // The same hashAlgorithm object goes in both as the first argument and as the
            // parameters of the inner seysts built on seysyi.uqrctb.
            return new seysyn(hashAlgorithm, new seysts(seysyi.uqrctb, hashAlgorithm), new seysrv(saltLength), new seysrv(seyvvw.vgnykc(1)));

        }



        /// <summary>
        /// An unregistered name is not rejected; it is passed to the seysry constructor unchanged
        /// after normalization.
        /// </summary>
        internal static seysry skrwih(string algorithmName)

        {

            // Both lookups key on the normalized form, so a table key matches only if it equals
            // qighnn of the caller's string.
            algorithmName = seyrag.qighnn(algorithmName);



            if (algorithms.Contains(algorithmName))

                return (seysry) algorithms[algorithmName];



            return new seysry(algorithmName);

        }



        /// <summary>
        /// The order matters: the noParameters test uses only the identifier and runs before the
        /// name is looked at, so a listed identifier never gets parameters.
        /// </summary>
        internal static seysts skrwii(seysry signatureOid, string algorithmName)

        {

            if (noParameters.yqxsfy(signatureOid))

                return new seysts(signatureOid);



            algorithmName = seyrag.qighnn(algorithmName);



            // Only the five names registered in the constructor get a seysyn parameter set.
            if (parameterSets.Contains(algorithmName))

                return new seysts(signatureOid, (seyspz) parameterSets[algorithmName]);



            // Every other identifier gets the nullParameters placeholder, which skrwif later
            // treats as having no parameters.
            return new seysts(signatureOid, nullParameters);

        }



        /// <summary>
        /// Returns the algorithms keys wrapped in a seyrce, so callers enumerate names without
        /// getting the dictionary itself.
        /// </summary>
        internal static IEnumerable skrwij()

        {

            return new seyrce(algorithms.Keys);

        }

    }

}
