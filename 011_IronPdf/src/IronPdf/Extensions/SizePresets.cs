/*
 * Gives named access to 141 size presets, each pairing one SizeKind member with a boolean flag.
 * Every property getter builds a fresh SizePreset on each read. The flag is not stored: each
 * getter calls RuntimeValues.GetInt(2) again and treats any nonzero result as true. The class
 * holds no fields, so the only input shared by the presets is whatever RuntimeValues returns at
 * the moment of the read. No call order is required between the properties, because none of them
 * depends on another.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Being static and internal, the class is reachable only from inside this assembly and cannot
    /// be instantiated. It has no fields, no static constructor and no cache, so nothing here
    /// outlives a single property read. Callers that want a stable preset must keep the returned
    /// object themselves.
    /// </summary>
    internal static class SizePresets
    {
        /// <summary>
        /// Each getter passes its matching SizeKind member, then evaluates GetInt(2) and compares
        /// it with zero. C# evaluates constructor arguments left to right, so the enum value is
        /// fixed first and the runtime lookup runs second. Worked cases for the flag: a result of 0
        /// gives false, 1 gives true, and -7 also gives true, since only exact zero counts as off.
        /// </summary>
        public static SizePreset Preset001 { get { return new SizePreset(SizeKind.Kind001, RuntimeValues.GetInt(2) != 0); } }

        /// <summary>
        /// The numeric suffix of the property matches the suffix of the SizeKind member: Preset002
        /// uses Kind002, and so on through Preset141 with Kind141. The compiler does not enforce
        /// this pairing, because any existing SizeKind member would compile here. When editing or
        /// adding a line, keep the two suffixes equal so that callers picking a preset by name get
        /// the kind they expect.
        /// </summary>
        public static SizePreset Preset002 { get { return new SizePreset(SizeKind.Kind002, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset003 { get { return new SizePreset(SizeKind.Kind003, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset004 { get { return new SizePreset(SizeKind.Kind004, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset005 { get { return new SizePreset(SizeKind.Kind005, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset006 { get { return new SizePreset(SizeKind.Kind006, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset007 { get { return new SizePreset(SizeKind.Kind007, RuntimeValues.GetInt(2) != 0); } }

        /// <summary>
        /// A reference to Preset008 taken once and reused keeps the flag as it was at that read. If
        /// the value behind GetInt(2) later changes, only new reads of this property see the
        /// change. Code that caches presets and code that reads them each time can therefore
        /// disagree.
        /// </summary>
        public static SizePreset Preset008 { get { return new SizePreset(SizeKind.Kind008, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset009 { get { return new SizePreset(SizeKind.Kind009, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset010 { get { return new SizePreset(SizeKind.Kind010, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset011 { get { return new SizePreset(SizeKind.Kind011, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset012 { get { return new SizePreset(SizeKind.Kind012, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset013 { get { return new SizePreset(SizeKind.Kind013, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset014 { get { return new SizePreset(SizeKind.Kind014, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset015 { get { return new SizePreset(SizeKind.Kind015, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset016 { get { return new SizePreset(SizeKind.Kind016, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset017 { get { return new SizePreset(SizeKind.Kind017, RuntimeValues.GetInt(2) != 0); } }

        /// <summary>
        /// Two reads of Preset018 in a row each run the lookup, so they return two separate
        /// SizePreset constructions. When the lookup result is the same both times, the flags
        /// match. When it changes between the reads, for example from 0 to 3, the first preset
        /// carries false and the second carries true, even though both carry Kind018.
        /// </summary>
        public static SizePreset Preset018 { get { return new SizePreset(SizeKind.Kind018, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset019 { get { return new SizePreset(SizeKind.Kind019, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset020 { get { return new SizePreset(SizeKind.Kind020, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset021 { get { return new SizePreset(SizeKind.Kind021, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset022 { get { return new SizePreset(SizeKind.Kind022, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset023 { get { return new SizePreset(SizeKind.Kind023, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset024 { get { return new SizePreset(SizeKind.Kind024, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset025 { get { return new SizePreset(SizeKind.Kind025, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset026 { get { return new SizePreset(SizeKind.Kind026, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset027 { get { return new SizePreset(SizeKind.Kind027, RuntimeValues.GetInt(2) != 0); } }

        /// <summary>
        /// Every getter passes the same argument, 2, to GetInt, so all presets read one shared
        /// runtime value. Changing the argument in one property alone would give that preset a flag
        /// drawn from a different source than the other 140, and they would no longer switch
        /// together.
        /// </summary>
        public static SizePreset Preset028 { get { return new SizePreset(SizeKind.Kind028, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset029 { get { return new SizePreset(SizeKind.Kind029, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset030 { get { return new SizePreset(SizeKind.Kind030, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset031 { get { return new SizePreset(SizeKind.Kind031, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset032 { get { return new SizePreset(SizeKind.Kind032, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset033 { get { return new SizePreset(SizeKind.Kind033, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset034 { get { return new SizePreset(SizeKind.Kind034, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset035 { get { return new SizePreset(SizeKind.Kind035, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset036 { get { return new SizePreset(SizeKind.Kind036, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset037 { get { return new SizePreset(SizeKind.Kind037, RuntimeValues.GetInt(2) != 0); } }

        /// <summary>
        /// The comparison is plain integer inequality with zero, so no range check or overflow can
        /// arise. int.MinValue and int.MaxValue both produce true, and only 0 produces false. Any
        /// meaning the caller gives to particular nonzero values is lost here, since the preset
        /// receives only the boolean.
        /// </summary>
        public static SizePreset Preset038 { get { return new SizePreset(SizeKind.Kind038, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset039 { get { return new SizePreset(SizeKind.Kind039, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset040 { get { return new SizePreset(SizeKind.Kind040, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset041 { get { return new SizePreset(SizeKind.Kind041, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset042 { get { return new SizePreset(SizeKind.Kind042, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset043 { get { return new SizePreset(SizeKind.Kind043, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset044 { get { return new SizePreset(SizeKind.Kind044, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset045 { get { return new SizePreset(SizeKind.Kind045, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset046 { get { return new SizePreset(SizeKind.Kind046, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset047 { get { return new SizePreset(SizeKind.Kind047, RuntimeValues.GetInt(2) != 0); } }

        /// <summary>
        /// There is no try or catch around the lookup. If GetInt throws for any reason, the
        /// exception leaves the getter unchanged and no preset is built. That happens only after
        /// the SizeKind argument has been evaluated, which has no side effects.
        /// </summary>
        public static SizePreset Preset048 { get { return new SizePreset(SizeKind.Kind048, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset049 { get { return new SizePreset(SizeKind.Kind049, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset050 { get { return new SizePreset(SizeKind.Kind050, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset051 { get { return new SizePreset(SizeKind.Kind051, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset052 { get { return new SizePreset(SizeKind.Kind052, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset053 { get { return new SizePreset(SizeKind.Kind053, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset054 { get { return new SizePreset(SizeKind.Kind054, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset055 { get { return new SizePreset(SizeKind.Kind055, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset056 { get { return new SizePreset(SizeKind.Kind056, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset057 { get { return new SizePreset(SizeKind.Kind057, RuntimeValues.GetInt(2) != 0); } }

        /// <summary>
        /// Because a new object is built on every access, a loop that reads Preset058 once per
        /// iteration pays for one lookup and one construction each time. Reading it once before the
        /// loop and reusing the result avoids the repeated work, but that also freezes the flag for
        /// the whole loop, as described above.
        /// </summary>
        public static SizePreset Preset058 { get { return new SizePreset(SizeKind.Kind058, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset059 { get { return new SizePreset(SizeKind.Kind059, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset060 { get { return new SizePreset(SizeKind.Kind060, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset061 { get { return new SizePreset(SizeKind.Kind061, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset062 { get { return new SizePreset(SizeKind.Kind062, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset063 { get { return new SizePreset(SizeKind.Kind063, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset064 { get { return new SizePreset(SizeKind.Kind064, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset065 { get { return new SizePreset(SizeKind.Kind065, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset066 { get { return new SizePreset(SizeKind.Kind066, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset067 { get { return new SizePreset(SizeKind.Kind067, RuntimeValues.GetInt(2) != 0); } }

        /// <summary>
        /// This getter follows the same pattern as all the others: Kind068 paired with the current
        /// nonzero test. No property in this class derives its result from another property, so
        /// reordering or removing lines cannot change what the remaining presets return. Callers
        /// that reference a removed property, however, will fail to compile.
        /// </summary>
        public static SizePreset Preset068 { get { return new SizePreset(SizeKind.Kind068, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset069 { get { return new SizePreset(SizeKind.Kind069, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset070 { get { return new SizePreset(SizeKind.Kind070, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset071 { get { return new SizePreset(SizeKind.Kind071, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset072 { get { return new SizePreset(SizeKind.Kind072, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset073 { get { return new SizePreset(SizeKind.Kind073, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset074 { get { return new SizePreset(SizeKind.Kind074, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset075 { get { return new SizePreset(SizeKind.Kind075, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset076 { get { return new SizePreset(SizeKind.Kind076, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset077 { get { return new SizePreset(SizeKind.Kind077, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset078 { get { return new SizePreset(SizeKind.Kind078, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset079 { get { return new SizePreset(SizeKind.Kind079, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset080 { get { return new SizePreset(SizeKind.Kind080, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset081 { get { return new SizePreset(SizeKind.Kind081, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset082 { get { return new SizePreset(SizeKind.Kind082, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset083 { get { return new SizePreset(SizeKind.Kind083, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset084 { get { return new SizePreset(SizeKind.Kind084, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset085 { get { return new SizePreset(SizeKind.Kind085, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset086 { get { return new SizePreset(SizeKind.Kind086, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset087 { get { return new SizePreset(SizeKind.Kind087, RuntimeValues.GetInt(2) != 0); } }

        /// <summary>
        /// The flag test sits inside each getter, not in a shared helper, so a change to how the
        /// flag is computed has to be repeated on all 141 lines to keep the presets consistent. If
        /// any line is left with the old expression, that preset alone behaves differently, and
        /// nothing at compile time points it out.
        /// </summary>
        public static SizePreset Preset088 { get { return new SizePreset(SizeKind.Kind088, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset089 { get { return new SizePreset(SizeKind.Kind089, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset090 { get { return new SizePreset(SizeKind.Kind090, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset091 { get { return new SizePreset(SizeKind.Kind091, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset092 { get { return new SizePreset(SizeKind.Kind092, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset093 { get { return new SizePreset(SizeKind.Kind093, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset094 { get { return new SizePreset(SizeKind.Kind094, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset095 { get { return new SizePreset(SizeKind.Kind095, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset096 { get { return new SizePreset(SizeKind.Kind096, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset097 { get { return new SizePreset(SizeKind.Kind097, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset098 { get { return new SizePreset(SizeKind.Kind098, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset099 { get { return new SizePreset(SizeKind.Kind099, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset100 { get { return new SizePreset(SizeKind.Kind100, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset101 { get { return new SizePreset(SizeKind.Kind101, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset102 { get { return new SizePreset(SizeKind.Kind102, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset103 { get { return new SizePreset(SizeKind.Kind103, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset104 { get { return new SizePreset(SizeKind.Kind104, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset105 { get { return new SizePreset(SizeKind.Kind105, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset106 { get { return new SizePreset(SizeKind.Kind106, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset107 { get { return new SizePreset(SizeKind.Kind107, RuntimeValues.GetInt(2) != 0); } }

        /// <summary>
        /// Properties here expose only getters, so callers cannot replace a preset through this
        /// class. Any change a caller makes to a returned SizePreset affects only that returned
        /// object, because the next read builds a new one from the enum member and the current
        /// lookup.
        /// </summary>
        public static SizePreset Preset108 { get { return new SizePreset(SizeKind.Kind108, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset109 { get { return new SizePreset(SizeKind.Kind109, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset110 { get { return new SizePreset(SizeKind.Kind110, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset111 { get { return new SizePreset(SizeKind.Kind111, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset112 { get { return new SizePreset(SizeKind.Kind112, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset113 { get { return new SizePreset(SizeKind.Kind113, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset114 { get { return new SizePreset(SizeKind.Kind114, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset115 { get { return new SizePreset(SizeKind.Kind115, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset116 { get { return new SizePreset(SizeKind.Kind116, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset117 { get { return new SizePreset(SizeKind.Kind117, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset118 { get { return new SizePreset(SizeKind.Kind118, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset119 { get { return new SizePreset(SizeKind.Kind119, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset120 { get { return new SizePreset(SizeKind.Kind120, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset121 { get { return new SizePreset(SizeKind.Kind121, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset122 { get { return new SizePreset(SizeKind.Kind122, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset123 { get { return new SizePreset(SizeKind.Kind123, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset124 { get { return new SizePreset(SizeKind.Kind124, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset125 { get { return new SizePreset(SizeKind.Kind125, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset126 { get { return new SizePreset(SizeKind.Kind126, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset127 { get { return new SizePreset(SizeKind.Kind127, RuntimeValues.GetInt(2) != 0); } }

        /// <summary>
        /// Looking up a preset by SizeKind at run time would need code outside this class. Here
        /// each preset is reached only through its own property name, so selecting among them by
        /// data means mapping values to these names elsewhere, keeping the suffix pairing described
        /// above.
        /// </summary>
        public static SizePreset Preset128 { get { return new SizePreset(SizeKind.Kind128, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset129 { get { return new SizePreset(SizeKind.Kind129, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset130 { get { return new SizePreset(SizeKind.Kind130, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset131 { get { return new SizePreset(SizeKind.Kind131, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset132 { get { return new SizePreset(SizeKind.Kind132, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset133 { get { return new SizePreset(SizeKind.Kind133, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset134 { get { return new SizePreset(SizeKind.Kind134, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset135 { get { return new SizePreset(SizeKind.Kind135, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset136 { get { return new SizePreset(SizeKind.Kind136, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset137 { get { return new SizePreset(SizeKind.Kind137, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset138 { get { return new SizePreset(SizeKind.Kind138, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset139 { get { return new SizePreset(SizeKind.Kind139, RuntimeValues.GetInt(2) != 0); } }

        public static SizePreset Preset140 { get { return new SizePreset(SizeKind.Kind140, RuntimeValues.GetInt(2) != 0); } }

        /// <summary>
        /// Preset141 is the last preset, using Kind141, for a total of 141 properties. Adding
        /// Preset142 requires a SizeKind.Kind142 member first, or the new line will not compile.
        /// The new getter should reuse the same GetInt(2) != 0 flag so that it switches together
        /// with the existing presets.
        /// </summary>
        public static SizePreset Preset141 { get { return new SizePreset(SizeKind.Kind141, RuntimeValues.GetInt(2) != 0); } }
    }
}
