/*
 * Turns a signature algorithm name into an ASN.1 AlgorithmIdentifier that carries the signature
 * OID and the parameters encoded with it. The static constructor fills several lookup tables once,
 * and afterwards Generate only reads them. A lookup runs in a fixed order: the uppercased name
 * gives an OID, the noParams set decides whether parameters are left out, a per-name table
 * supplies RSASSA-PSS parameters, and otherwise an explicit DER NULL is used. Find is the public
 * entry point and passes straight through to Generate.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Instances carry no state. Every call reads the same static tables, and the shown code writes
    /// to them only during static initialization, so all instances and threads see the same
    /// mappings.
    /// </summary>
    internal sealed class SignatureAlgorithmIdentifierFinder
    {
        /// <summary>
        /// Maps an uppercased algorithm name to its signature DerObjectIdentifier. Several names
        /// can share one OID: many names map to IdRsassaPss and differ only in their parameters
        /// entry. Assigning through the indexer overwrites, so if a name were set twice the later
        /// assignment would win.
        /// </summary>
        private static readonly IDictionary algorithms;

        /// <summary>
        /// Signature OIDs whose identifier is built with the parameters field left out entirely
        /// rather than set to DER NULL. Generate checks this set before the per-name parameters
        /// table, so membership here overrides any parameters entry.
        /// </summary>
        private static readonly ISet noParams;

        /// <summary>
        /// Keyed by name, not by OID, because every name here maps to the same IdRsassaPss OID in
        /// algorithms and only the name tells which hash and salt length apply. Each value is an
        /// RsassaPssParameters built by CreatePssParameters.
        /// </summary>
        private static readonly IDictionary parameters;

        /// <summary>
        /// RSA PKCS#1 v1.5 signature OIDs. For these, Generate derives the key algorithm as plain
        /// RsaEncryption with NULL parameters instead of reusing the signature identifier.
        /// </summary>
        private static readonly ISet pkcs15RsaEncryption;

        /// <summary>
        /// Maps a signature OID to the OID of its digest. Generate uses it for every signature OID
        /// except IdRsassaPss, whose digest comes from its PSS parameters instead.
        /// </summary>
        private static readonly IDictionary digestOids;

        private static readonly IDictionary digestBuilders;

        private static readonly DerObjectIdentifier encryptionRsa;

        private static readonly DerObjectIdentifier encryptionDsa;

        private static readonly DerObjectIdentifier encryptionEcdsa;

        private static readonly DerObjectIdentifier encryptionRsaPss;

        private static readonly DerObjectIdentifier encryptionGost3410;

        private static readonly DerObjectIdentifier encryptionEcGost3410;

        private static readonly DerObjectIdentifier encryptionGost3410_2012_256;

        private static readonly DerObjectIdentifier encryptionGost3410_2012_512;

        /// <summary>
        /// Fills every table once, before any lookup can run. Table inserts are interleaved, but
        /// each statement only adds to a table created at the top, so their relative order does not
        /// matter apart from which write wins on a repeated key.
        /// </summary>
        static SignatureAlgorithmIdentifierFinder()
        {
            // All six collections must exist before the first insert below, or the indexer
            // assignments would dereference null.
            algorithms = Platform.CreateHashtable();
            noParams = new HashSet();
            parameters = Platform.CreateHashtable();
            pkcs15RsaEncryption = new HashSet();
            digestOids = Platform.CreateHashtable();
            digestBuilders = Platform.CreateHashtable();
            encryptionRsa = PkcsObjectIdentifiers.RsaEncryption;
            encryptionDsa = X9ObjectIdentifiers.IdDsaWithSha1;
            encryptionEcdsa = X9ObjectIdentifiers.ECDsaWithSha1;
            encryptionRsaPss = PkcsObjectIdentifiers.IdRsassaPss;
            algorithms[StringTable.Get(375877)] = NistObjectIdentifiers.IdEcdsaWithSha3_224;
            algorithms[StringTable.Get(375927)] = NistObjectIdentifiers.IdEcdsaWithSha3_256;
            algorithms[StringTable.Get(375905)] = NistObjectIdentifiers.IdEcdsaWithSha3_384;
            algorithms[StringTable.Get(375827)] = NistObjectIdentifiers.IdEcdsaWithSha3_512;
            algorithms[StringTable.Get(375821)] = NistObjectIdentifiers.IdRsassaPkcs1V15WithSha3_224;
            algorithms[StringTable.Get(375869)] = NistObjectIdentifiers.IdRsassaPkcs1V15WithSha3_256;
            algorithms[StringTable.Get(375853)] = NistObjectIdentifiers.IdRsassaPkcs1V15WithSha3_384;
            algorithms[StringTable.Get(376285)] = NistObjectIdentifiers.IdRsassaPkcs1V15WithSha3_512;
            algorithms[StringTable.Get(376269)] = NistObjectIdentifiers.IdRsassaPkcs1V15WithSha3_224;
            algorithms[StringTable.Get(376295)] = PkcsObjectIdentifiers.IdRsassaPss;
            algorithms[StringTable.Get(376222)] = TeleTrusTObjectIdentifiers.RsaSignatureWithRipeMD160;
            algorithms[StringTable.Get(376241)] = TeleTrusTObjectIdentifiers.RsaSignatureWithRipeMD160;
            algorithms[StringTable.Get(376226)] = TeleTrusTObjectIdentifiers.RsaSignatureWithRipeMD128;
            algorithms[StringTable.Get(376133)] = TeleTrusTObjectIdentifiers.RsaSignatureWithRipeMD128;
            algorithms[StringTable.Get(376182)] = TeleTrusTObjectIdentifiers.RsaSignatureWithRipeMD256;
            algorithms[StringTable.Get(376169)] = TeleTrusTObjectIdentifiers.RsaSignatureWithRipeMD256;
            algorithms[StringTable.Get(376090)] = X9ObjectIdentifiers.IdDsaWithSha1;
            algorithms[StringTable.Get(376078)] = X9ObjectIdentifiers.IdDsaWithSha1;
            algorithms[StringTable.Get(376115)] = BCObjectIdentifiers.XmssWithSha256;
            algorithms[StringTable.Get(376098)] = BCObjectIdentifiers.XmssWithSha512;
            algorithms[StringTable.Get(373457)] = BCObjectIdentifiers.XmssWithShake128;
            algorithms[StringTable.Get(373442)] = BCObjectIdentifiers.XmssWithShake256;
            algorithms[StringTable.Get(373491)] = BCObjectIdentifiers.XmssMTWithSha256;
            algorithms[StringTable.Get(373484)] = BCObjectIdentifiers.XmssMTWithSha512;
            algorithms[StringTable.Get(373405)] = BCObjectIdentifiers.XmssMTWithShake128;
            algorithms[StringTable.Get(373384)] = BCObjectIdentifiers.XmssMTWithShake256;
            // ECDSA with SHA-1 is encoded without parameters. Because Generate tests this set
            // first, any name that maps to this OID gets an identifier holding only the OID.
            noParams.Add(X9ObjectIdentifiers.ECDsaWithSha1);
            algorithms[StringTable.Get(373435)] = BsiObjectIdentifiers.EcdsaPlainRipeMD160;
            algorithms[StringTable.Get(373340)] = EacObjectIdentifiers.IdTaEcdsaSha1;
            algorithms[StringTable.Get(373326)] = EacObjectIdentifiers.IdTaEcdsaSha224;
            algorithms[StringTable.Get(373370)] = EacObjectIdentifiers.IdTaEcdsaSha256;
            algorithms[StringTable.Get(373270)] = EacObjectIdentifiers.IdTaEcdsaSha384;
            algorithms[StringTable.Get(373250)] = EacObjectIdentifiers.IdTaEcdsaSha512;
            algorithms[StringTable.Get(373310)] = BCObjectIdentifiers.Sphincs256WithSha3_512;
            algorithms[StringTable.Get(373717)] = BCObjectIdentifiers.Sphincs256WithSha512;
            algorithms[StringTable.Get(373698)] = GMObjectIdentifiers.SM2SignWithSM3;
            algorithms[StringTable.Get(373749)] = CryptoProObjectIdentifiers.GostR3411x94WithGostR3410x94;
            algorithms[StringTable.Get(373730)] = CryptoProObjectIdentifiers.GostR3411x94WithGostR3410x94;
            algorithms[StringTable.Get(373658)] = CryptoProObjectIdentifiers.GostR3411x94WithGostR3410x2001;
            algorithms[StringTable.Get(373681)] = CryptoProObjectIdentifiers.GostR3411x94WithGostR3410x2001;
            algorithms[StringTable.Get(373589)] = CryptoProObjectIdentifiers.GostR3411x94WithGostR3410x2001;
            algorithms[StringTable.Get(373583)] = RosstandartObjectIdentifiers.IdTc26SignWithDigestGost3410_12_256;
            algorithms[StringTable.Get(373615)] = RosstandartObjectIdentifiers.IdTc26SignWithDigestGost3410_12_512;
            algorithms[StringTable.Get(373519)] = RosstandartObjectIdentifiers.IdTc26SignWithDigestGost3410_12_256;
            algorithms[StringTable.Get(373549)] = RosstandartObjectIdentifiers.IdTc26SignWithDigestGost3410_12_512;
            // Digest mappings are keyed by signature OID, so every name that shares an OID also
            // shares its digest. For example, Sha256WithRsaEncryption maps to IdSha256.
            digestOids[PkcsObjectIdentifiers.Sha256WithRsaEncryption] = NistObjectIdentifiers.IdSha256;
            digestOids[PkcsObjectIdentifiers.Sha384WithRsaEncryption] = NistObjectIdentifiers.IdSha384;
            digestOids[PkcsObjectIdentifiers.Sha512WithRsaEncryption] = NistObjectIdentifiers.IdSha512;
            digestOids[NistObjectIdentifiers.DsaWithSha224] = NistObjectIdentifiers.IdSha224;
            digestOids[NistObjectIdentifiers.DsaWithSha256] = NistObjectIdentifiers.IdSha256;
            digestOids[NistObjectIdentifiers.DsaWithSha384] = NistObjectIdentifiers.IdSha384;
            digestOids[NistObjectIdentifiers.DsaWithSha512] = NistObjectIdentifiers.IdSha512;
            digestOids[NistObjectIdentifiers.IdDsaWithSha3_224] = NistObjectIdentifiers.IdSha3_224;
            digestOids[NistObjectIdentifiers.IdDsaWithSha3_256] = NistObjectIdentifiers.IdSha3_256;
            algorithms[StringTable.Get(372931)] = NistObjectIdentifiers.IdRsassaPkcs1V15WithSha3_256;
            algorithms[StringTable.Get(372965)] = NistObjectIdentifiers.IdRsassaPkcs1V15WithSha3_384;
            algorithms[StringTable.Get(372895)] = NistObjectIdentifiers.IdRsassaPkcs1V15WithSha3_512;
            algorithms[StringTable.Get(372913)] = X9ObjectIdentifiers.ECDsaWithSha1;
            algorithms[StringTable.Get(372903)] = X9ObjectIdentifiers.ECDsaWithSha1;
            algorithms[StringTable.Get(372821)] = X9ObjectIdentifiers.ECDsaWithSha224;
            algorithms[StringTable.Get(372805)] = X9ObjectIdentifiers.ECDsaWithSha224;
            algorithms[StringTable.Get(372853)] = X9ObjectIdentifiers.ECDsaWithSha384;
            algorithms[StringTable.Get(372837)] = X9ObjectIdentifiers.ECDsaWithSha512;
            digestOids[NistObjectIdentifiers.IdRsassaPkcs1V15WithSha3_512] = NistObjectIdentifiers.IdSha3_512;
            digestOids[PkcsObjectIdentifiers.MD2WithRsaEncryption] = PkcsObjectIdentifiers.MD2;
            digestOids[PkcsObjectIdentifiers.MD4WithRsaEncryption] = PkcsObjectIdentifiers.MD4;
            digestOids[PkcsObjectIdentifiers.MD5WithRsaEncryption] = PkcsObjectIdentifiers.MD5;
            digestOids[PkcsObjectIdentifiers.Sha1WithRsaEncryption] = OiwObjectIdentifiers.IdSha1;
            digestOids[TeleTrusTObjectIdentifiers.RsaSignatureWithRipeMD128] = TeleTrusTObjectIdentifiers.RipeMD128;
            digestOids[TeleTrusTObjectIdentifiers.RsaSignatureWithRipeMD160] = TeleTrusTObjectIdentifiers.RipeMD160;
            digestOids[TeleTrusTObjectIdentifiers.RsaSignatureWithRipeMD256] = TeleTrusTObjectIdentifiers.RipeMD256;
            digestOids[CryptoProObjectIdentifiers.GostR3411x94WithGostR3410x94] = CryptoProObjectIdentifiers.GostR3411;
            digestOids[NistObjectIdentifiers.IdDsaWithSha3_384] = NistObjectIdentifiers.IdSha3_384;
            digestOids[NistObjectIdentifiers.IdDsaWithSha3_512] = NistObjectIdentifiers.IdSha3_512;
            digestOids[NistObjectIdentifiers.IdEcdsaWithSha3_224] = NistObjectIdentifiers.IdSha3_224;
            digestOids[NistObjectIdentifiers.IdEcdsaWithSha3_256] = NistObjectIdentifiers.IdSha3_256;
            digestOids[NistObjectIdentifiers.IdEcdsaWithSha3_384] = NistObjectIdentifiers.IdSha3_384;
            digestOids[NistObjectIdentifiers.IdEcdsaWithSha3_512] = NistObjectIdentifiers.IdSha3_512;
            digestOids[NistObjectIdentifiers.IdRsassaPkcs1V15WithSha3_224] = NistObjectIdentifiers.IdSha3_224;
            digestOids[NistObjectIdentifiers.IdRsassaPkcs1V15WithSha3_256] = NistObjectIdentifiers.IdSha3_256;
            digestOids[NistObjectIdentifiers.IdRsassaPkcs1V15WithSha3_384] = NistObjectIdentifiers.IdSha3_384;
            noParams.Add(X9ObjectIdentifiers.ECDsaWithSha224);
            noParams.Add(X9ObjectIdentifiers.ECDsaWithSha256);
            noParams.Add(X9ObjectIdentifiers.ECDsaWithSha384);
            noParams.Add(X9ObjectIdentifiers.ECDsaWithSha512);
            noParams.Add(X9ObjectIdentifiers.IdDsaWithSha1);
            noParams.Add(NistObjectIdentifiers.DsaWithSha224);
            noParams.Add(NistObjectIdentifiers.DsaWithSha256);
            noParams.Add(NistObjectIdentifiers.DsaWithSha384);
            noParams.Add(NistObjectIdentifiers.DsaWithSha512);
            noParams.Add(CryptoProObjectIdentifiers.GostR3411x94WithGostR3410x2001);
            noParams.Add(RosstandartObjectIdentifiers.IdTc26SignWithDigestGost3410_12_256);
            noParams.Add(RosstandartObjectIdentifiers.IdTc26SignWithDigestGost3410_12_512);
            noParams.Add(BCObjectIdentifiers.Sphincs256WithSha512);
            noParams.Add(BCObjectIdentifiers.Sphincs256WithSha3_512);
            noParams.Add(BCObjectIdentifiers.XmssWithSha256);
            noParams.Add(BCObjectIdentifiers.XmssWithSha512);
            noParams.Add(BCObjectIdentifiers.XmssWithShake128);
            noParams.Add(BCObjectIdentifiers.XmssWithShake256);
            algorithms[StringTable.Get(372757)] = X9ObjectIdentifiers.IdDsaWithSha1;
            algorithms[StringTable.Get(372761)] = NistObjectIdentifiers.DsaWithSha224;
            algorithms[StringTable.Get(372751)] = NistObjectIdentifiers.DsaWithSha256;
            algorithms[StringTable.Get(372797)] = NistObjectIdentifiers.DsaWithSha384;
            algorithms[StringTable.Get(372771)] = NistObjectIdentifiers.DsaWithSha512;
            algorithms[StringTable.Get(373201)] = NistObjectIdentifiers.IdDsaWithSha3_224;
            algorithms[StringTable.Get(373185)] = NistObjectIdentifiers.IdDsaWithSha3_256;
            algorithms[StringTable.Get(373233)] = NistObjectIdentifiers.IdDsaWithSha3_384;
            algorithms[StringTable.Get(373217)] = NistObjectIdentifiers.IdDsaWithSha3_512;
            noParams.Add(BCObjectIdentifiers.XmssMTWithSha256);
            noParams.Add(BCObjectIdentifiers.XmssMTWithSha512);
            noParams.Add(BCObjectIdentifiers.XmssMTWithShake128);
            noParams.Add(BCObjectIdentifiers.XmssMTWithShake256);
            noParams.Add(GMObjectIdentifiers.SM2SignWithSM3);
            // These OIDs make Generate substitute RsaEncryption with NULL as the key algorithm,
            // while the signature identifier itself keeps the specific OID.
            pkcs15RsaEncryption.Add(PkcsObjectIdentifiers.Sha1WithRsaEncryption);
            pkcs15RsaEncryption.Add(PkcsObjectIdentifiers.Sha224WithRsaEncryption);
            pkcs15RsaEncryption.Add(PkcsObjectIdentifiers.Sha256WithRsaEncryption);
            pkcs15RsaEncryption.Add(PkcsObjectIdentifiers.Sha384WithRsaEncryption);
            algorithms[StringTable.Get(373137)] = PkcsObjectIdentifiers.Sha512WithRsaEncryption;
            algorithms[StringTable.Get(373127)] = PkcsObjectIdentifiers.IdRsassaPss;
            algorithms[StringTable.Get(373170)] = PkcsObjectIdentifiers.IdRsassaPss;
            algorithms[StringTable.Get(373167)] = PkcsObjectIdentifiers.IdRsassaPss;
            algorithms[StringTable.Get(373060)] = PkcsObjectIdentifiers.IdRsassaPss;
            algorithms[StringTable.Get(373105)] = PkcsObjectIdentifiers.IdRsassaPss;
            algorithms[StringTable.Get(373102)] = PkcsObjectIdentifiers.IdRsassaPss;
            algorithms[StringTable.Get(372997)] = PkcsObjectIdentifiers.IdRsassaPss;
            algorithms[StringTable.Get(373052)] = PkcsObjectIdentifiers.IdRsassaPss;
            noParams.Add(NistObjectIdentifiers.IdDsaWithSha3_224);
            noParams.Add(NistObjectIdentifiers.IdDsaWithSha3_256);
            noParams.Add(NistObjectIdentifiers.IdDsaWithSha3_384);
            noParams.Add(NistObjectIdentifiers.IdDsaWithSha3_512);
            noParams.Add(NistObjectIdentifiers.IdEcdsaWithSha3_224);
            noParams.Add(NistObjectIdentifiers.IdEcdsaWithSha3_256);
            noParams.Add(NistObjectIdentifiers.IdEcdsaWithSha3_384);
            noParams.Add(NistObjectIdentifiers.IdEcdsaWithSha3_512);
            noParams.Add(CryptoProObjectIdentifiers.GostR3411x94WithGostR3410x94);
            algorithms[StringTable.Get(373035)] = RosstandartObjectIdentifiers.IdTc26SignWithDigestGost3410_12_256;
            algorithms[StringTable.Get(374524)] = RosstandartObjectIdentifiers.IdTc26SignWithDigestGost3410_12_512;
            algorithms[StringTable.Get(374405)] = RosstandartObjectIdentifiers.IdTc26SignWithDigestGost3410_12_256;
            algorithms[StringTable.Get(374444)] = RosstandartObjectIdentifiers.IdTc26SignWithDigestGost3410_12_512;
            algorithms[StringTable.Get(374347)] = BsiObjectIdentifiers.EcdsaPlainSha1;
            algorithms[StringTable.Get(374375)] = BsiObjectIdentifiers.EcdsaPlainSha224;
            algorithms[StringTable.Get(374301)] = BsiObjectIdentifiers.EcdsaPlainSha256;
            algorithms[StringTable.Get(374283)] = BsiObjectIdentifiers.EcdsaPlainSha384;
            algorithms[StringTable.Get(374305)] = BsiObjectIdentifiers.EcdsaPlainSha512;
            algorithms[StringTable.Get(374751)] = PkcsObjectIdentifiers.Sha1WithRsaEncryption;
            algorithms[StringTable.Get(374723)] = PkcsObjectIdentifiers.Sha1WithRsaEncryption;
            algorithms[StringTable.Get(374768)] = PkcsObjectIdentifiers.Sha224WithRsaEncryption;
            algorithms[StringTable.Get(374760)] = PkcsObjectIdentifiers.Sha224WithRsaEncryption;
            algorithms[StringTable.Get(374686)] = PkcsObjectIdentifiers.Sha256WithRsaEncryption;
            algorithms[StringTable.Get(374710)] = PkcsObjectIdentifiers.Sha256WithRsaEncryption;
            algorithms[StringTable.Get(374692)] = PkcsObjectIdentifiers.Sha384WithRsaEncryption;
            algorithms[StringTable.Get(374620)] = PkcsObjectIdentifiers.Sha384WithRsaEncryption;
            algorithms[StringTable.Get(374594)] = PkcsObjectIdentifiers.Sha512WithRsaEncryption;
            pkcs15RsaEncryption.Add(PkcsObjectIdentifiers.Sha512WithRsaEncryption);
            pkcs15RsaEncryption.Add(TeleTrusTObjectIdentifiers.RsaSignatureWithRipeMD128);
            pkcs15RsaEncryption.Add(TeleTrusTObjectIdentifiers.RsaSignatureWithRipeMD160);
            pkcs15RsaEncryption.Add(TeleTrusTObjectIdentifiers.RsaSignatureWithRipeMD256);
            pkcs15RsaEncryption.Add(NistObjectIdentifiers.IdRsassaPkcs1V15WithSha3_224);
            pkcs15RsaEncryption.Add(NistObjectIdentifiers.IdRsassaPkcs1V15WithSha3_256);
            pkcs15RsaEncryption.Add(NistObjectIdentifiers.IdRsassaPkcs1V15WithSha3_384);
            pkcs15RsaEncryption.Add(NistObjectIdentifiers.IdRsassaPkcs1V15WithSha3_512);
            // The same SHA-1 identifier, with explicit NULL parameters, becomes both the PSS hash
            // and the MGF1 parameter inside CreatePssParameters, so the mask function always uses
            // the signature's hash.
            AlgorithmIdentifier sha1Id = new AlgorithmIdentifier(OiwObjectIdentifiers.IdSha1, (Asn1Encodable)DerNull.Instance);
            // Salt lengths come from NumberTable, and each pair of equal-size digests uses the
            // same index: 224-bit SHA-2 and SHA3-224 both use index 85, and likewise 37, 98 and 57
            // for the 256, 384 and 512 sizes. Both members of a pair therefore get the same salt
            // length.
            parameters[StringTable.Get(373127)] = CreatePssParameters(sha1Id, NumberTable.Get(46));
            AlgorithmIdentifier sha224Id = new AlgorithmIdentifier(NistObjectIdentifiers.IdSha224, (Asn1Encodable)DerNull.Instance);
            parameters[StringTable.Get(373170)] = CreatePssParameters(sha224Id, NumberTable.Get(85));
            AlgorithmIdentifier sha256Id = new AlgorithmIdentifier(NistObjectIdentifiers.IdSha256, (Asn1Encodable)DerNull.Instance);
            parameters[StringTable.Get(373167)] = CreatePssParameters(sha256Id, NumberTable.Get(37));
            AlgorithmIdentifier sha384Id = new AlgorithmIdentifier(NistObjectIdentifiers.IdSha384, (Asn1Encodable)DerNull.Instance);
            parameters[StringTable.Get(373060)] = CreatePssParameters(sha384Id, NumberTable.Get(98));
            AlgorithmIdentifier sha512Id = new AlgorithmIdentifier(NistObjectIdentifiers.IdSha512, (Asn1Encodable)DerNull.Instance);
            parameters[StringTable.Get(373105)] = CreatePssParameters(sha512Id, NumberTable.Get(57));
            AlgorithmIdentifier sha3_224Id = new AlgorithmIdentifier(NistObjectIdentifiers.IdSha3_224, (Asn1Encodable)DerNull.Instance);
            parameters[StringTable.Get(373102)] = CreatePssParameters(sha3_224Id, NumberTable.Get(85));
            AlgorithmIdentifier sha3_256Id = new AlgorithmIdentifier(NistObjectIdentifiers.IdSha3_256, (Asn1Encodable)DerNull.Instance);
            parameters[StringTable.Get(372997)] = CreatePssParameters(sha3_256Id, NumberTable.Get(37));
            AlgorithmIdentifier sha3_384Id = new AlgorithmIdentifier(NistObjectIdentifiers.IdSha3_384, (Asn1Encodable)DerNull.Instance);
            parameters[StringTable.Get(373052)] = CreatePssParameters(sha3_384Id, NumberTable.Get(98));
            AlgorithmIdentifier sha3_512Id = new AlgorithmIdentifier(NistObjectIdentifiers.IdSha3_512, (Asn1Encodable)DerNull.Instance);
            // This name is also mapped to IdRsassaPss near the start of the constructor, so it
            // receives SHA3-512 PSS parameters here. Every name that maps to IdRsassaPss has an
            // entry in this table.
            parameters[StringTable.Get(376295)] = CreatePssParameters(sha3_512Id, NumberTable.Get(57));
            digestOids[PkcsObjectIdentifiers.Sha224WithRsaEncryption] = NistObjectIdentifiers.IdSha224;
            // The GOST key algorithm OIDs are stored in readonly fields alongside the tables and
            // are set only once, here.
            encryptionGost3410 = CryptoProObjectIdentifiers.GostR3410x94;
            encryptionEcGost3410 = CryptoProObjectIdentifiers.GostR3410x2001;
            encryptionGost3410_2012_256 = RosstandartObjectIdentifiers.IdTc26Gost3410_12_256;
            encryptionGost3410_2012_512 = RosstandartObjectIdentifiers.IdTc26Gost3410_12_512;
            algorithms[StringTable.Get(374650)] = PkcsObjectIdentifiers.MD2WithRsaEncryption;
            algorithms[StringTable.Get(374551)] = PkcsObjectIdentifiers.MD2WithRsaEncryption;
            algorithms[StringTable.Get(374554)] = PkcsObjectIdentifiers.MD5WithRsaEncryption;
            algorithms[StringTable.Get(374583)] = PkcsObjectIdentifiers.MD5WithRsaEncryption;
            algorithms[StringTable.Get(374586)] = PkcsObjectIdentifiers.Sha1WithRsaEncryption;
            // GOST and SM2 signature OIDs map to their national hash OIDs, so the non-PSS digest
            // lookup in Generate finds them as well.
            digestOids[CryptoProObjectIdentifiers.GostR3411x94WithGostR3410x2001] = CryptoProObjectIdentifiers.GostR3411;
            digestOids[RosstandartObjectIdentifiers.IdTc26SignWithDigestGost3410_12_256] = RosstandartObjectIdentifiers.IdTc26Gost3411_12_256;
            digestOids[RosstandartObjectIdentifiers.IdTc26SignWithDigestGost3410_12_512] = RosstandartObjectIdentifiers.IdTc26Gost3411_12_512;
            digestOids[GMObjectIdentifiers.SM2SignWithSM3] = GMObjectIdentifiers.SM3;
        }

        /// <summary>
        /// Builds the identifier in three steps: a name lookup, a choice of parameters, and the
        /// derived key and digest identifiers. An unknown name throws before any identifier is
        /// built. Only the signature identifier is returned.
        /// </summary>
        private static AlgorithmIdentifier Generate(string signatureAlgorithm)
        {
            // Lookups use the uppercased input, so callers can pass a name in any letter case and
            // still reach the same table key.
            string algorithmName = Strings.ToUpperCase(signatureAlgorithm);
            if (!algorithms.Contains(algorithmName))
            {
                // The message joins a table prefix with the uppercased name, so it shows the exact
                // key that was searched.
                throw new ArgumentException(StringTable.Get(373968) + algorithmName);
            }
            DerObjectIdentifier signatureOid = (DerObjectIdentifier)algorithms[algorithmName];
            // Parameter choice, traced by case. A name mapped to ECDsaWithSha1 is in noParams, so
            // the result holds only the OID. A name mapped to Sha256WithRsaEncryption has no PSS
            // entry, so the result gets DER NULL. A PSS name whose parameters entry uses SHA-256
            // gets those RsassaPssParameters.
            AlgorithmIdentifier signatureAlgorithmId = !noParams.Contains(signatureOid) 
                ? (!parameters.Contains(algorithmName) 
                    ? new AlgorithmIdentifier(signatureOid, (Asn1Encodable)DerNull.Instance) 
                    : new AlgorithmIdentifier(signatureOid, (Asn1Encodable)parameters[algorithmName])) 
                : new AlgorithmIdentifier(signatureOid);
            // For a PKCS#1 v1.5 OID such as Sha256WithRsaEncryption the key algorithm is
            // RsaEncryption with NULL. For every other OID, for example an ECDSA one, it is the
            // signature identifier itself.
            AlgorithmIdentifier encryptionAlgorithmId = pkcs15RsaEncryption.Contains(signatureOid) 
                ? new AlgorithmIdentifier(PkcsObjectIdentifiers.RsaEncryption, (Asn1Encodable)DerNull.Instance) 
                : signatureAlgorithmId;
            // For IdRsassaPss the digest is read from the PSS parameters, so the cast requires
            // that every IdRsassaPss name has a parameters entry. The constructor keeps that rule.
            // For example, a SHA-384 PSS name yields SHA-384, while Sha256WithRsaEncryption yields
            // IdSha256 with NULL from digestOids.
            AlgorithmIdentifier digestAlgorithmId = signatureAlgorithmId.Algorithm.Equals(PkcsObjectIdentifiers.IdRsassaPss) 
                ? ((RsassaPssParameters)signatureAlgorithmId.Parameters).HashAlgorithm 
                : new AlgorithmIdentifier((DerObjectIdentifier)digestOids[signatureOid], (Asn1Encodable)DerNull.Instance);
            // The caller receives only the signature identifier, with its parameters already set
            // by the choice above.
            return signatureAlgorithmId;
        }

        /// <summary>
        /// Builds the four RSASSA-PSS fields from the arguments: the hash, MGF1 parameterized by
        /// that same hash identifier, the salt length as a DER integer, and a trailer value taken
        /// from NumberTable. The method does not check saltLength, so its value is written as
        /// given.
        /// </summary>
        private static RsassaPssParameters CreatePssParameters(AlgorithmIdentifier hashAlgorithm, int saltLength)
        {
            return new RsassaPssParameters(hashAlgorithm, new AlgorithmIdentifier(PkcsObjectIdentifiers.IdMgf1, (Asn1Encodable)hashAlgorithm), new DerInteger(saltLength), new DerInteger(NumberTable.Get(2)));
        }

        /// <summary>
        /// Public instance entry point that delegates to the static Generate. It throws
        /// ArgumentException when the uppercased name is not a key in the algorithms table.
        /// </summary>
        public AlgorithmIdentifier Find(string signatureAlgorithm)
        {
            return Generate(signatureAlgorithm);
        }
    }
}
