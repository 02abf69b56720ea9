/*
 * Maps algorithm strings to PDF names, builds identifier objects from them, and turns identifiers
 * back into display names. The static constructor fills three tables once. DirectMap maps decoded
 * strings to names, IgnoreCustomMap holds names that get no parameters, and CustomMap maps decoded
 * strings to PSS parameter sets. GetName resolves a string through DirectMap, CreateIdentifier
 * consults IgnoreCustomMap and then CustomMap, and GetSignatureName reads parameters back through
 * GetDigestName. After the static constructor the tables are only read.
 */
using System;
using System.Collections;
using IronPdf.Editing;

namespace IronPdf.Extensions
{
    internal class PdfTypeMapper
    {
        /// <summary>
        /// Shared null value; GetSignatureName compares parameters against it, so a null-valued
        /// parameter counts the same as none.
        /// </summary>
        static readonly PdfNullValue None = PdfNull.Instance;
        /// <summary>
        /// Looked up with the normalized input string, so a key matches only if it equals that
        /// normalized form.
        /// </summary>
        static readonly IDictionary DirectMap;
        /// <summary>
        /// Values are PssParameters, used only for names that are not in IgnoreCustomMap.
        /// </summary>
        static readonly IDictionary CustomMap;
        /// <summary>
        /// Names whose identifiers are built with a name alone instead of with a null parameter.
        /// </summary>
        static readonly INameSet IgnoreCustomMap;

        static PdfTypeMapper()
        {
            DirectMap = Platform.CreateHashtable();
            CustomMap = Platform.CreateHashtable();
            IgnoreCustomMap = new NameSet();

            // Several decoded strings map to the same name, so different spellings of one
            // algorithm resolve to a single name object.
            DirectMap.Add(StringTable.Decode("", 62131), PkcsNames.Md2WithRsa);
            DirectMap.Add(StringTable.Decode("", 61329), PkcsNames.Md2WithRsa);
            DirectMap.Add(StringTable.Decode("", 62928), PkcsNames.Md5WithRsa);
            DirectMap.Add(StringTable.Decode("", 59158), PkcsNames.Md5WithRsa);
            DirectMap.Add(StringTable.Decode("", 57442), PkcsNames.Sha1WithRsa);
            DirectMap.Add(StringTable.Decode("", 58905), PkcsNames.Sha1WithRsa);
            DirectMap.Add(StringTable.Decode("", 57779), PkcsNames.Sha224WithRsa);
            DirectMap.Add(StringTable.Decode("", 63437), PkcsNames.Sha224WithRsa);
            DirectMap.Add(StringTable.Decode("", 60347), PkcsNames.Sha256WithRsa);
            DirectMap.Add(StringTable.Decode("", 59716), PkcsNames.Sha256WithRsa);
            DirectMap.Add(StringTable.Decode("", 61461), PkcsNames.Sha384WithRsa);
            DirectMap.Add(StringTable.Decode("", 61231), PkcsNames.Sha384WithRsa);
            DirectMap.Add(StringTable.Decode("", 58872), PkcsNames.Sha512WithRsa);
            DirectMap.Add(StringTable.Decode("", 60464), PkcsNames.Sha512WithRsa);
            // These RSASSA-PSS keys reappear in CustomMap below, which supplies their hash, mask
            // function and salt settings.
            DirectMap.Add(StringTable.Decode("", 57729), PkcsNames.RsassaPss);
            DirectMap.Add(StringTable.Decode("", 59619), PkcsNames.RsassaPss);
            DirectMap.Add(StringTable.Decode("", 61307), PkcsNames.RsassaPss);
            DirectMap.Add(StringTable.Decode("", 63460), PkcsNames.RsassaPss);
            DirectMap.Add(StringTable.Decode("", 58477), PkcsNames.RsassaPss);
            DirectMap.Add(StringTable.Decode("", 57360), TeleTrustNames.RsaWithRipeMD160);
            DirectMap.Add(StringTable.Decode("", 62504), TeleTrustNames.RsaWithRipeMD160);
            DirectMap.Add(StringTable.Decode("", 58510), TeleTrustNames.RsaWithRipeMD128);
            DirectMap.Add(StringTable.Decode("", 61648), TeleTrustNames.RsaWithRipeMD128);
            DirectMap.Add(StringTable.Decode("", 57421), TeleTrustNames.RsaWithRipeMD256);
            DirectMap.Add(StringTable.Decode("", 59432), TeleTrustNames.RsaWithRipeMD256);
            DirectMap.Add(StringTable.Decode("", 60527), X9Names.DsaWithSha1);
            DirectMap.Add(StringTable.Decode("", 63295), X9Names.DsaWithSha1);
            DirectMap.Add(StringTable.Decode("", 62699), NistNames.DsaWithSha512);
            DirectMap.Add(StringTable.Decode("", 60506), X9Names.EcdsaWithSha1);
            DirectMap.Add(StringTable.Decode("", 57421), X9Names.EcdsaWithSha1);
            DirectMap.Add(StringTable.Decode("", 58969), NistNames.DsaWithSha224);
            DirectMap.Add(StringTable.Decode("", 62022), NistNames.DsaWithSha256);
            DirectMap.Add(StringTable.Decode("", 59883), NistNames.DsaWithSha384);
            DirectMap.Add(StringTable.Decode("", 58788), X9Names.EcdsaWithSha224);
            DirectMap.Add(StringTable.Decode("", 60446), X9Names.EcdsaWithSha256);
            DirectMap.Add(StringTable.Decode("", 59216), X9Names.EcdsaWithSha384);
            DirectMap.Add(StringTable.Decode("", 60976), X9Names.EcdsaWithSha512);
            DirectMap.Add(StringTable.Decode("", 63371), CryptoProNames.Gost3411WithGost3410_94);
            DirectMap.Add(StringTable.Decode("", 61540), CryptoProNames.Gost3411WithGost3410_94);
            DirectMap.Add(StringTable.Decode("", 58151), CryptoProNames.Gost3411WithGost3410_2001);
            DirectMap.Add(StringTable.Decode("", 57387), CryptoProNames.Gost3411WithGost3410_2001);
            DirectMap.Add(StringTable.Decode("", 61910), CryptoProNames.Gost3411WithGost3410_2001);

            // DSA, ECDSA and GOST names placed here get identifiers without parameters, whichever
            // string they came from.
            IgnoreCustomMap.Add(X9Names.EcdsaWithSha1);
            IgnoreCustomMap.Add(X9Names.EcdsaWithSha224);
            IgnoreCustomMap.Add(X9Names.EcdsaWithSha256);
            IgnoreCustomMap.Add(X9Names.EcdsaWithSha384);
            IgnoreCustomMap.Add(X9Names.EcdsaWithSha512);
            IgnoreCustomMap.Add(X9Names.DsaWithSha1);
            IgnoreCustomMap.Add(NistNames.DsaWithSha224);
            IgnoreCustomMap.Add(NistNames.DsaWithSha256);
            IgnoreCustomMap.Add(NistNames.DsaWithSha384);
            IgnoreCustomMap.Add(NistNames.DsaWithSha512);
            IgnoreCustomMap.Add(CryptoProNames.Gost3411WithGost3410_94);
            IgnoreCustomMap.Add(CryptoProNames.Gost3411WithGost3410_2001);

            // Each PSS set uses one hash object both as the digest and inside MGF1, with a salt
            // size taken from IntegerTable.
            var sha1 = new PdfObject(OiwNames.Sha1, PdfNull.Instance);
            CustomMap.Add(StringTable.Decode("", 57729), CreatePssParameters(sha1, IntegerTable.Get(41)));
            var sha224 = new PdfObject(NistNames.Sha224, PdfNull.Instance);
            CustomMap.Add(StringTable.Decode("", 59619), CreatePssParameters(sha224, IntegerTable.Get(90)));
            var sha256 = new PdfObject(NistNames.Sha256, PdfNull.Instance);
            CustomMap.Add(StringTable.Decode("", 61307), CreatePssParameters(sha256, IntegerTable.Get(38)));
            var sha384 = new PdfObject(NistNames.Sha384, PdfNull.Instance);
            CustomMap.Add(StringTable.Decode("", 63460), CreatePssParameters(sha384, IntegerTable.Get(101)));
            var sha512 = new PdfObject(NistNames.Sha512, PdfNull.Instance);
            CustomMap.Add(StringTable.Decode("", 58477), CreatePssParameters(sha512, IntegerTable.Get(64)));
        }

        /// <summary>
        /// Checks the name against each known digest in turn and returns a decoded display string
        /// for the first match; any other name falls back to its own Value, so an unknown digest
        /// still yields text.
        /// </summary>
        private static string GetDigestName(PdfName name)
        {
            if (PkcsNames.Md5.Equals(name))
                return StringTable.Decode("", 57954);
            if (OiwNames.Sha1.Equals(name))
                return StringTable.Decode("", 59366);
            if (NistNames.Sha224.Equals(name))
                return StringTable.Decode("", 61172);
            if (NistNames.Sha256.Equals(name))
                return StringTable.Decode("", 57509);
            if (NistNames.Sha384.Equals(name))
                return StringTable.Decode("", 63607);
            if (NistNames.Sha512.Equals(name))
                return StringTable.Decode("", 62812);
            if (TeleTrustNames.RipeMD128.Equals(name))
                return StringTable.Decode("", 61468);
            if (TeleTrustNames.RipeMD160.Equals(name))
                return StringTable.Decode("", 62715);
            if (TeleTrustNames.RipeMD256.Equals(name))
                return StringTable.Decode("", 63506);
            if (CryptoProNames.Gost3411.Equals(name))
                return StringTable.Decode("", 60225);
            return name.Value;
        }

        /// <summary>
        /// Only RSASSA-PSS and EcdsaWithSha2 identifiers that carry real parameters get a derived
        /// name, made of the digest name plus a decoded suffix. Every other identifier, including
        /// one whose parameters are null or the shared null value, returns its name's own Value.
        /// </summary>
        internal static string GetSignatureName(PdfObject identifier)
        {
            PdfPrimitive parameters = identifier.Parameters;
            if (parameters != null && !None.Equals(parameters))
            {
                if (identifier.Name.Equals(PkcsNames.RsassaPss))
                    return string.Concat(GetDigestName(PssParameters.GetInstance(parameters).HashAlgorithm.Name), StringTable.Decode("", 60659));
                if (identifier.Name.Equals(X9Names.EcdsaWithSha2))
                    return string.Concat(GetDigestName((PdfName)PdfSequence.GetInstance(parameters)[IntegerTable.Get(0)]), StringTable.Decode("", 59071));
            }

            return identifier.Name.Value;
        }

        private static PssParameters CreatePssParameters(PdfObject hashAlgorithm, int saltSize)
        {
            // The mask generation function is MGF1 over the same hash object, and the last integer
            // comes from IntegerTable.
            return new PssParameters(hashAlgorithm, new PdfObject(PkcsNames.Mgf1, hashAlgorithm), new PdfInteger(saltSize), new PdfInteger(IntegerTable.Get(1)));
        }

        internal static PdfName GetName(string name)
        {
            // An input that matches no key after normalizing becomes a new PdfName of the
            // normalized text.
            name = Platform.Normalize(name);
            if (DirectMap.Contains(name))
                return (PdfName)DirectMap[name];
            return new PdfName(name);
        }

        internal static PdfObject CreateIdentifier(PdfName name, string algorithm)
        {
            // Tested against the resolved name rather than the string, so every spelling that maps
            // to these names gets a parameterless identifier.
            if (IgnoreCustomMap.Contains(name))
                return new PdfObject(name);
            algorithm = Platform.Normalize(algorithm);
            // Only strings matching a CustomMap key get PSS parameters; every other string,
            // including an unrecognized one, gets the shared null parameter.
            if (CustomMap.Contains(algorithm))
                return new PdfObject(name, (PdfPrimitive)CustomMap[algorithm]);
            return new PdfObject(name, PdfNull.Instance);
        }

        internal static IEnumerable ListTypeValues()
        {
            // Yields the DirectMap keys, that is, only the strings GetName recognizes, through a
            // proxy rather than handing out the key collection itself.
            return new EnumerableProxy(DirectMap.Keys);
        }
    }
}
