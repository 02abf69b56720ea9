/*
 * Provides a fixed catalog of preset entries, each a static getter that pairs one PresetKind
 * member with a boolean flag. Every getter constructs a new PresetEntry on each read, and nothing
 * is cached. Every preset gets its flag from the same expression, EncryptedInts.Get(1) != 0,
 * evaluated at read time, so a nonzero result gives true and zero gives false. Each property
 * number matches its PresetKind suffix, from 001 through 141.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Static and without fields, so it keeps no state between reads; the only inputs are the enum
    /// member and the flag call.
    /// </summary>
    internal static class PresetCatalog
    {
        /// <summary>
        /// Kind001; if EncryptedInts.Get(1) returned 5 the flag would be true, and 0 would make it
        /// false.
        /// </summary>
        public static PresetEntry Preset001 { get => new PresetEntry(PresetKind.Kind001, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Fresh entry for Kind002.
        /// </summary>
        public static PresetEntry Preset002 { get => new PresetEntry(PresetKind.Kind002, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind003; flag read per call.
        /// </summary>
        public static PresetEntry Preset003 { get => new PresetEntry(PresetKind.Kind003, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Builds Kind004, flag nonzero test.
        /// </summary>
        public static PresetEntry Preset004 { get => new PresetEntry(PresetKind.Kind004, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind005 with the shared flag.
        /// </summary>
        public static PresetEntry Preset005 { get => new PresetEntry(PresetKind.Kind005, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Fresh entry for Kind006.
        /// </summary>
        public static PresetEntry Preset006 { get => new PresetEntry(PresetKind.Kind006, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind007; flag read per call.
        /// </summary>
        public static PresetEntry Preset007 { get => new PresetEntry(PresetKind.Kind007, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Builds Kind008, flag nonzero test.
        /// </summary>
        public static PresetEntry Preset008 { get => new PresetEntry(PresetKind.Kind008, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind009 with the shared flag.
        /// </summary>
        public static PresetEntry Preset009 { get => new PresetEntry(PresetKind.Kind009, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Fresh entry for Kind010.
        /// </summary>
        public static PresetEntry Preset010 { get => new PresetEntry(PresetKind.Kind010, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind011; flag read per call.
        /// </summary>
        public static PresetEntry Preset011 { get => new PresetEntry(PresetKind.Kind011, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Builds Kind012, flag nonzero test.
        /// </summary>
        public static PresetEntry Preset012 { get => new PresetEntry(PresetKind.Kind012, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind013 with the shared flag.
        /// </summary>
        public static PresetEntry Preset013 { get => new PresetEntry(PresetKind.Kind013, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Fresh entry for Kind014.
        /// </summary>
        public static PresetEntry Preset014 { get => new PresetEntry(PresetKind.Kind014, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind015; flag read per call.
        /// </summary>
        public static PresetEntry Preset015 { get => new PresetEntry(PresetKind.Kind015, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Builds Kind016, flag nonzero test.
        /// </summary>
        public static PresetEntry Preset016 { get => new PresetEntry(PresetKind.Kind016, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind017 with the shared flag.
        /// </summary>
        public static PresetEntry Preset017 { get => new PresetEntry(PresetKind.Kind017, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Fresh entry for Kind018.
        /// </summary>
        public static PresetEntry Preset018 { get => new PresetEntry(PresetKind.Kind018, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind019; flag read per call.
        /// </summary>
        public static PresetEntry Preset019 { get => new PresetEntry(PresetKind.Kind019, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Builds Kind020, flag nonzero test.
        /// </summary>
        public static PresetEntry Preset020 { get => new PresetEntry(PresetKind.Kind020, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind021 with the shared flag.
        /// </summary>
        public static PresetEntry Preset021 { get => new PresetEntry(PresetKind.Kind021, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Fresh entry for Kind022.
        /// </summary>
        public static PresetEntry Preset022 { get => new PresetEntry(PresetKind.Kind022, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind023; flag read per call.
        /// </summary>
        public static PresetEntry Preset023 { get => new PresetEntry(PresetKind.Kind023, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Builds Kind024, flag nonzero test.
        /// </summary>
        public static PresetEntry Preset024 { get => new PresetEntry(PresetKind.Kind024, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind025 with the shared flag.
        /// </summary>
        public static PresetEntry Preset025 { get => new PresetEntry(PresetKind.Kind025, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Fresh entry for Kind026.
        /// </summary>
        public static PresetEntry Preset026 { get => new PresetEntry(PresetKind.Kind026, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind027; flag read per call.
        /// </summary>
        public static PresetEntry Preset027 { get => new PresetEntry(PresetKind.Kind027, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Builds Kind028, flag nonzero test.
        /// </summary>
        public static PresetEntry Preset028 { get => new PresetEntry(PresetKind.Kind028, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind029 with the shared flag.
        /// </summary>
        public static PresetEntry Preset029 { get => new PresetEntry(PresetKind.Kind029, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Fresh entry for Kind030.
        /// </summary>
        public static PresetEntry Preset030 { get => new PresetEntry(PresetKind.Kind030, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind031; flag read per call.
        /// </summary>
        public static PresetEntry Preset031 { get => new PresetEntry(PresetKind.Kind031, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Builds Kind032, flag nonzero test.
        /// </summary>
        public static PresetEntry Preset032 { get => new PresetEntry(PresetKind.Kind032, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind033 with the shared flag.
        /// </summary>
        public static PresetEntry Preset033 { get => new PresetEntry(PresetKind.Kind033, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Fresh entry for Kind034.
        /// </summary>
        public static PresetEntry Preset034 { get => new PresetEntry(PresetKind.Kind034, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind035; flag read per call.
        /// </summary>
        public static PresetEntry Preset035 { get => new PresetEntry(PresetKind.Kind035, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Builds Kind036, flag nonzero test.
        /// </summary>
        public static PresetEntry Preset036 { get => new PresetEntry(PresetKind.Kind036, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind037 with the shared flag.
        /// </summary>
        public static PresetEntry Preset037 { get => new PresetEntry(PresetKind.Kind037, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Fresh entry for Kind038.
        /// </summary>
        public static PresetEntry Preset038 { get => new PresetEntry(PresetKind.Kind038, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind039; flag read per call.
        /// </summary>
        public static PresetEntry Preset039 { get => new PresetEntry(PresetKind.Kind039, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Builds Kind040, flag nonzero test.
        /// </summary>
        public static PresetEntry Preset040 { get => new PresetEntry(PresetKind.Kind040, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind041 with the shared flag.
        /// </summary>
        public static PresetEntry Preset041 { get => new PresetEntry(PresetKind.Kind041, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Fresh entry for Kind042.
        /// </summary>
        public static PresetEntry Preset042 { get => new PresetEntry(PresetKind.Kind042, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind043; flag read per call.
        /// </summary>
        public static PresetEntry Preset043 { get => new PresetEntry(PresetKind.Kind043, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Builds Kind044, flag nonzero test.
        /// </summary>
        public static PresetEntry Preset044 { get => new PresetEntry(PresetKind.Kind044, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind045 with the shared flag.
        /// </summary>
        public static PresetEntry Preset045 { get => new PresetEntry(PresetKind.Kind045, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Fresh entry for Kind046.
        /// </summary>
        public static PresetEntry Preset046 { get => new PresetEntry(PresetKind.Kind046, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind047; flag read per call.
        /// </summary>
        public static PresetEntry Preset047 { get => new PresetEntry(PresetKind.Kind047, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Builds Kind048, flag nonzero test.
        /// </summary>
        public static PresetEntry Preset048 { get => new PresetEntry(PresetKind.Kind048, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind049 with the shared flag.
        /// </summary>
        public static PresetEntry Preset049 { get => new PresetEntry(PresetKind.Kind049, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Fresh entry for Kind050.
        /// </summary>
        public static PresetEntry Preset050 { get => new PresetEntry(PresetKind.Kind050, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind051; flag read per call.
        /// </summary>
        public static PresetEntry Preset051 { get => new PresetEntry(PresetKind.Kind051, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Builds Kind052, flag nonzero test.
        /// </summary>
        public static PresetEntry Preset052 { get => new PresetEntry(PresetKind.Kind052, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind053 with the shared flag.
        /// </summary>
        public static PresetEntry Preset053 { get => new PresetEntry(PresetKind.Kind053, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Fresh entry for Kind054.
        /// </summary>
        public static PresetEntry Preset054 { get => new PresetEntry(PresetKind.Kind054, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind055; flag read per call.
        /// </summary>
        public static PresetEntry Preset055 { get => new PresetEntry(PresetKind.Kind055, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Builds Kind056, flag nonzero test.
        /// </summary>
        public static PresetEntry Preset056 { get => new PresetEntry(PresetKind.Kind056, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind057 with the shared flag.
        /// </summary>
        public static PresetEntry Preset057 { get => new PresetEntry(PresetKind.Kind057, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Fresh entry for Kind058.
        /// </summary>
        public static PresetEntry Preset058 { get => new PresetEntry(PresetKind.Kind058, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind059; flag read per call.
        /// </summary>
        public static PresetEntry Preset059 { get => new PresetEntry(PresetKind.Kind059, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Builds Kind060, flag nonzero test.
        /// </summary>
        public static PresetEntry Preset060 { get => new PresetEntry(PresetKind.Kind060, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind061 with the shared flag.
        /// </summary>
        public static PresetEntry Preset061 { get => new PresetEntry(PresetKind.Kind061, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Fresh entry for Kind062.
        /// </summary>
        public static PresetEntry Preset062 { get => new PresetEntry(PresetKind.Kind062, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind063; flag read per call.
        /// </summary>
        public static PresetEntry Preset063 { get => new PresetEntry(PresetKind.Kind063, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Builds Kind064, flag nonzero test.
        /// </summary>
        public static PresetEntry Preset064 { get => new PresetEntry(PresetKind.Kind064, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind065 with the shared flag.
        /// </summary>
        public static PresetEntry Preset065 { get => new PresetEntry(PresetKind.Kind065, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Fresh entry for Kind066.
        /// </summary>
        public static PresetEntry Preset066 { get => new PresetEntry(PresetKind.Kind066, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind067; flag read per call.
        /// </summary>
        public static PresetEntry Preset067 { get => new PresetEntry(PresetKind.Kind067, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Builds Kind068, flag nonzero test.
        /// </summary>
        public static PresetEntry Preset068 { get => new PresetEntry(PresetKind.Kind068, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind069 with the shared flag.
        /// </summary>
        public static PresetEntry Preset069 { get => new PresetEntry(PresetKind.Kind069, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Fresh entry for Kind070.
        /// </summary>
        public static PresetEntry Preset070 { get => new PresetEntry(PresetKind.Kind070, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind071; flag read per call.
        /// </summary>
        public static PresetEntry Preset071 { get => new PresetEntry(PresetKind.Kind071, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Builds Kind072, flag nonzero test.
        /// </summary>
        public static PresetEntry Preset072 { get => new PresetEntry(PresetKind.Kind072, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind073 with the shared flag.
        /// </summary>
        public static PresetEntry Preset073 { get => new PresetEntry(PresetKind.Kind073, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Fresh entry for Kind074.
        /// </summary>
        public static PresetEntry Preset074 { get => new PresetEntry(PresetKind.Kind074, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind075; flag read per call.
        /// </summary>
        public static PresetEntry Preset075 { get => new PresetEntry(PresetKind.Kind075, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Builds Kind076, flag nonzero test.
        /// </summary>
        public static PresetEntry Preset076 { get => new PresetEntry(PresetKind.Kind076, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind077 with the shared flag.
        /// </summary>
        public static PresetEntry Preset077 { get => new PresetEntry(PresetKind.Kind077, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Fresh entry for Kind078.
        /// </summary>
        public static PresetEntry Preset078 { get => new PresetEntry(PresetKind.Kind078, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind079; flag read per call.
        /// </summary>
        public static PresetEntry Preset079 { get => new PresetEntry(PresetKind.Kind079, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Builds Kind080, flag nonzero test.
        /// </summary>
        public static PresetEntry Preset080 { get => new PresetEntry(PresetKind.Kind080, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind081 with the shared flag.
        /// </summary>
        public static PresetEntry Preset081 { get => new PresetEntry(PresetKind.Kind081, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Fresh entry for Kind082.
        /// </summary>
        public static PresetEntry Preset082 { get => new PresetEntry(PresetKind.Kind082, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind083; flag read per call.
        /// </summary>
        public static PresetEntry Preset083 { get => new PresetEntry(PresetKind.Kind083, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Builds Kind084, flag nonzero test.
        /// </summary>
        public static PresetEntry Preset084 { get => new PresetEntry(PresetKind.Kind084, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind085 with the shared flag.
        /// </summary>
        public static PresetEntry Preset085 { get => new PresetEntry(PresetKind.Kind085, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Fresh entry for Kind086.
        /// </summary>
        public static PresetEntry Preset086 { get => new PresetEntry(PresetKind.Kind086, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind087; flag read per call.
        /// </summary>
        public static PresetEntry Preset087 { get => new PresetEntry(PresetKind.Kind087, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Builds Kind088, flag nonzero test.
        /// </summary>
        public static PresetEntry Preset088 { get => new PresetEntry(PresetKind.Kind088, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind089 with the shared flag.
        /// </summary>
        public static PresetEntry Preset089 { get => new PresetEntry(PresetKind.Kind089, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Fresh entry for Kind090.
        /// </summary>
        public static PresetEntry Preset090 { get => new PresetEntry(PresetKind.Kind090, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind091; flag read per call.
        /// </summary>
        public static PresetEntry Preset091 { get => new PresetEntry(PresetKind.Kind091, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Builds Kind092, flag nonzero test.
        /// </summary>
        public static PresetEntry Preset092 { get => new PresetEntry(PresetKind.Kind092, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind093 with the shared flag.
        /// </summary>
        public static PresetEntry Preset093 { get => new PresetEntry(PresetKind.Kind093, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Fresh entry for Kind094.
        /// </summary>
        public static PresetEntry Preset094 { get => new PresetEntry(PresetKind.Kind094, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind095; flag read per call.
        /// </summary>
        public static PresetEntry Preset095 { get => new PresetEntry(PresetKind.Kind095, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Builds Kind096, flag nonzero test.
        /// </summary>
        public static PresetEntry Preset096 { get => new PresetEntry(PresetKind.Kind096, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind097 with the shared flag.
        /// </summary>
        public static PresetEntry Preset097 { get => new PresetEntry(PresetKind.Kind097, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Fresh entry for Kind098.
        /// </summary>
        public static PresetEntry Preset098 { get => new PresetEntry(PresetKind.Kind098, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind099; flag read per call.
        /// </summary>
        public static PresetEntry Preset099 { get => new PresetEntry(PresetKind.Kind099, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Builds Kind100, flag nonzero test.
        /// </summary>
        public static PresetEntry Preset100 { get => new PresetEntry(PresetKind.Kind100, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind101 with the shared flag.
        /// </summary>
        public static PresetEntry Preset101 { get => new PresetEntry(PresetKind.Kind101, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Fresh entry for Kind102.
        /// </summary>
        public static PresetEntry Preset102 { get => new PresetEntry(PresetKind.Kind102, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind103; flag read per call.
        /// </summary>
        public static PresetEntry Preset103 { get => new PresetEntry(PresetKind.Kind103, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Builds Kind104, flag nonzero test.
        /// </summary>
        public static PresetEntry Preset104 { get => new PresetEntry(PresetKind.Kind104, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind105 with the shared flag.
        /// </summary>
        public static PresetEntry Preset105 { get => new PresetEntry(PresetKind.Kind105, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Fresh entry for Kind106.
        /// </summary>
        public static PresetEntry Preset106 { get => new PresetEntry(PresetKind.Kind106, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind107; flag read per call.
        /// </summary>
        public static PresetEntry Preset107 { get => new PresetEntry(PresetKind.Kind107, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Builds Kind108, flag nonzero test.
        /// </summary>
        public static PresetEntry Preset108 { get => new PresetEntry(PresetKind.Kind108, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind109 with the shared flag.
        /// </summary>
        public static PresetEntry Preset109 { get => new PresetEntry(PresetKind.Kind109, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Fresh entry for Kind110.
        /// </summary>
        public static PresetEntry Preset110 { get => new PresetEntry(PresetKind.Kind110, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind111; flag read per call.
        /// </summary>
        public static PresetEntry Preset111 { get => new PresetEntry(PresetKind.Kind111, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Builds Kind112, flag nonzero test.
        /// </summary>
        public static PresetEntry Preset112 { get => new PresetEntry(PresetKind.Kind112, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind113 with the shared flag.
        /// </summary>
        public static PresetEntry Preset113 { get => new PresetEntry(PresetKind.Kind113, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Fresh entry for Kind114.
        /// </summary>
        public static PresetEntry Preset114 { get => new PresetEntry(PresetKind.Kind114, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind115; flag read per call.
        /// </summary>
        public static PresetEntry Preset115 { get => new PresetEntry(PresetKind.Kind115, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Builds Kind116, flag nonzero test.
        /// </summary>
        public static PresetEntry Preset116 { get => new PresetEntry(PresetKind.Kind116, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind117 with the shared flag.
        /// </summary>
        public static PresetEntry Preset117 { get => new PresetEntry(PresetKind.Kind117, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Fresh entry for Kind118.
        /// </summary>
        public static PresetEntry Preset118 { get => new PresetEntry(PresetKind.Kind118, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind119; flag read per call.
        /// </summary>
        public static PresetEntry Preset119 { get => new PresetEntry(PresetKind.Kind119, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Builds Kind120, flag nonzero test.
        /// </summary>
        public static PresetEntry Preset120 { get => new PresetEntry(PresetKind.Kind120, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind121 with the shared flag.
        /// </summary>
        public static PresetEntry Preset121 { get => new PresetEntry(PresetKind.Kind121, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Fresh entry for Kind122.
        /// </summary>
        public static PresetEntry Preset122 { get => new PresetEntry(PresetKind.Kind122, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind123; flag read per call.
        /// </summary>
        public static PresetEntry Preset123 { get => new PresetEntry(PresetKind.Kind123, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Builds Kind124, flag nonzero test.
        /// </summary>
        public static PresetEntry Preset124 { get => new PresetEntry(PresetKind.Kind124, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind125 with the shared flag.
        /// </summary>
        public static PresetEntry Preset125 { get => new PresetEntry(PresetKind.Kind125, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Fresh entry for Kind126.
        /// </summary>
        public static PresetEntry Preset126 { get => new PresetEntry(PresetKind.Kind126, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind127; flag read per call.
        /// </summary>
        public static PresetEntry Preset127 { get => new PresetEntry(PresetKind.Kind127, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Builds Kind128, flag nonzero test.
        /// </summary>
        public static PresetEntry Preset128 { get => new PresetEntry(PresetKind.Kind128, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind129 with the shared flag.
        /// </summary>
        public static PresetEntry Preset129 { get => new PresetEntry(PresetKind.Kind129, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Fresh entry for Kind130.
        /// </summary>
        public static PresetEntry Preset130 { get => new PresetEntry(PresetKind.Kind130, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind131; flag read per call.
        /// </summary>
        public static PresetEntry Preset131 { get => new PresetEntry(PresetKind.Kind131, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Builds Kind132, flag nonzero test.
        /// </summary>
        public static PresetEntry Preset132 { get => new PresetEntry(PresetKind.Kind132, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind133 with the shared flag.
        /// </summary>
        public static PresetEntry Preset133 { get => new PresetEntry(PresetKind.Kind133, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Fresh entry for Kind134.
        /// </summary>
        public static PresetEntry Preset134 { get => new PresetEntry(PresetKind.Kind134, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind135; flag read per call.
        /// </summary>
        public static PresetEntry Preset135 { get => new PresetEntry(PresetKind.Kind135, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Builds Kind136, flag nonzero test.
        /// </summary>
        public static PresetEntry Preset136 { get => new PresetEntry(PresetKind.Kind136, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind137 with the shared flag.
        /// </summary>
        public static PresetEntry Preset137 { get => new PresetEntry(PresetKind.Kind137, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Fresh entry for Kind138.
        /// </summary>
        public static PresetEntry Preset138 { get => new PresetEntry(PresetKind.Kind138, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind139; flag read per call.
        /// </summary>
        public static PresetEntry Preset139 { get => new PresetEntry(PresetKind.Kind139, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Builds Kind140, flag nonzero test.
        /// </summary>
        public static PresetEntry Preset140 { get => new PresetEntry(PresetKind.Kind140, EncryptedInts.Get(1) != 0); }

        /// <summary>
        /// Kind141, the last preset here; no property in this class maps to a higher kind.
        /// </summary>
        public static PresetEntry Preset141 { get => new PresetEntry(PresetKind.Kind141, EncryptedInts.Get(1) != 0); }
    }
}
