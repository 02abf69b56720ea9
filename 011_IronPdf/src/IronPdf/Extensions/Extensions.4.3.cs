/*
 * Supplies 141 ready-made SizeUnit values, one for each SizeKind member from Kind1 through
 * Kind141. Each is a static read-only property that callers read by name. Every property builds
 * its SizeUnit the same way. Only the kind differs: the second argument always comes from
 * Constants.GetValue(25), and the third is the result of testing Constants.GetInt32(2) against
 * zero. No field or cache sits behind the properties, so each read constructs a fresh SizeUnit and
 * repeats both Constants lookups. The properties share no state with one another and can be read
 * in any order.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Because the class is static it cannot be instantiated and holds no instance data. Because it
    /// is internal, its members are reachable only from code in the same assembly or in assemblies
    /// granted internal access. Its whole surface is the list of getters below, so a caller picks a
    /// preset purely by property name.
    /// </summary>
    internal static class Extensions
    {
        /// <summary>
        /// This line is the template for every line that follows. C# evaluates constructor
        /// arguments left to right, so Constants.GetValue(25) runs before Constants.GetInt32(2).
        /// The comparison turns the integer into the flag: a result of 0 gives false, while 1, -1
        /// or any other nonzero value gives true. This is an expression-bodied getter, so nothing
        /// is computed when the class loads; all of the work happens at each read.
        /// </summary>
        public static SizeUnit Preset1 => new SizeUnit(SizeKind.Kind1, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        /// <summary>
        /// This differs from the line above only in the kind, Kind2 instead of Kind1. The number in
        /// a property name always matches the number of the SizeKind member it passes. That kind is
        /// the only thing that tells one preset from another in this class.
        /// </summary>
        public static SizeUnit Preset2 => new SizeUnit(SizeKind.Kind2, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset3 => new SizeUnit(SizeKind.Kind3, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset4 => new SizeUnit(SizeKind.Kind4, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset5 => new SizeUnit(SizeKind.Kind5, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset6 => new SizeUnit(SizeKind.Kind6, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset7 => new SizeUnit(SizeKind.Kind7, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset8 => new SizeUnit(SizeKind.Kind8, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset9 => new SizeUnit(SizeKind.Kind9, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset10 => new SizeUnit(SizeKind.Kind10, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset11 => new SizeUnit(SizeKind.Kind11, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset12 => new SizeUnit(SizeKind.Kind12, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset13 => new SizeUnit(SizeKind.Kind13, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset14 => new SizeUnit(SizeKind.Kind14, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset15 => new SizeUnit(SizeKind.Kind15, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset16 => new SizeUnit(SizeKind.Kind16, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset17 => new SizeUnit(SizeKind.Kind17, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset18 => new SizeUnit(SizeKind.Kind18, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset19 => new SizeUnit(SizeKind.Kind19, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset20 => new SizeUnit(SizeKind.Kind20, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset21 => new SizeUnit(SizeKind.Kind21, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset22 => new SizeUnit(SizeKind.Kind22, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset23 => new SizeUnit(SizeKind.Kind23, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset24 => new SizeUnit(SizeKind.Kind24, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset25 => new SizeUnit(SizeKind.Kind25, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset26 => new SizeUnit(SizeKind.Kind26, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset27 => new SizeUnit(SizeKind.Kind27, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset28 => new SizeUnit(SizeKind.Kind28, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset29 => new SizeUnit(SizeKind.Kind29, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset30 => new SizeUnit(SizeKind.Kind30, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset31 => new SizeUnit(SizeKind.Kind31, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset32 => new SizeUnit(SizeKind.Kind32, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset33 => new SizeUnit(SizeKind.Kind33, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset34 => new SizeUnit(SizeKind.Kind34, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        /// <summary>
        /// Each property names its SizeKind member directly. Renaming or removing a member such as
        /// Kind35 therefore stops its matching property from compiling, so the enum and this list
        /// have to change together. A new SizeKind member is not reachable through this class until
        /// it gets its own PresetN line.
        /// </summary>
        public static SizeUnit Preset35 => new SizeUnit(SizeKind.Kind35, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset36 => new SizeUnit(SizeKind.Kind36, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset37 => new SizeUnit(SizeKind.Kind37, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset38 => new SizeUnit(SizeKind.Kind38, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset39 => new SizeUnit(SizeKind.Kind39, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset40 => new SizeUnit(SizeKind.Kind40, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset41 => new SizeUnit(SizeKind.Kind41, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset42 => new SizeUnit(SizeKind.Kind42, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset43 => new SizeUnit(SizeKind.Kind43, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset44 => new SizeUnit(SizeKind.Kind44, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset45 => new SizeUnit(SizeKind.Kind45, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset46 => new SizeUnit(SizeKind.Kind46, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset47 => new SizeUnit(SizeKind.Kind47, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset48 => new SizeUnit(SizeKind.Kind48, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset49 => new SizeUnit(SizeKind.Kind49, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset50 => new SizeUnit(SizeKind.Kind50, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset51 => new SizeUnit(SizeKind.Kind51, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset52 => new SizeUnit(SizeKind.Kind52, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset53 => new SizeUnit(SizeKind.Kind53, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset54 => new SizeUnit(SizeKind.Kind54, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset55 => new SizeUnit(SizeKind.Kind55, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset56 => new SizeUnit(SizeKind.Kind56, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset57 => new SizeUnit(SizeKind.Kind57, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset58 => new SizeUnit(SizeKind.Kind58, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset59 => new SizeUnit(SizeKind.Kind59, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset60 => new SizeUnit(SizeKind.Kind60, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset61 => new SizeUnit(SizeKind.Kind61, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset62 => new SizeUnit(SizeKind.Kind62, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset63 => new SizeUnit(SizeKind.Kind63, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset64 => new SizeUnit(SizeKind.Kind64, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset65 => new SizeUnit(SizeKind.Kind65, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset66 => new SizeUnit(SizeKind.Kind66, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset67 => new SizeUnit(SizeKind.Kind67, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset68 => new SizeUnit(SizeKind.Kind68, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset69 => new SizeUnit(SizeKind.Kind69, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        /// <summary>
        /// Reading a preset twice, for example Preset70 in two places, runs the constructor twice
        /// and yields two separately built values. Whether they compare equal depends on SizeUnit's
        /// own equality. Nothing in this class makes the two reads return the same object.
        /// </summary>
        public static SizeUnit Preset70 => new SizeUnit(SizeKind.Kind70, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset71 => new SizeUnit(SizeKind.Kind71, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset72 => new SizeUnit(SizeKind.Kind72, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset73 => new SizeUnit(SizeKind.Kind73, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset74 => new SizeUnit(SizeKind.Kind74, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset75 => new SizeUnit(SizeKind.Kind75, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset76 => new SizeUnit(SizeKind.Kind76, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset77 => new SizeUnit(SizeKind.Kind77, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset78 => new SizeUnit(SizeKind.Kind78, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset79 => new SizeUnit(SizeKind.Kind79, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset80 => new SizeUnit(SizeKind.Kind80, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset81 => new SizeUnit(SizeKind.Kind81, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset82 => new SizeUnit(SizeKind.Kind82, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset83 => new SizeUnit(SizeKind.Kind83, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset84 => new SizeUnit(SizeKind.Kind84, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset85 => new SizeUnit(SizeKind.Kind85, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset86 => new SizeUnit(SizeKind.Kind86, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset87 => new SizeUnit(SizeKind.Kind87, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset88 => new SizeUnit(SizeKind.Kind88, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset89 => new SizeUnit(SizeKind.Kind89, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset90 => new SizeUnit(SizeKind.Kind90, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset91 => new SizeUnit(SizeKind.Kind91, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset92 => new SizeUnit(SizeKind.Kind92, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset93 => new SizeUnit(SizeKind.Kind93, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset94 => new SizeUnit(SizeKind.Kind94, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset95 => new SizeUnit(SizeKind.Kind95, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset96 => new SizeUnit(SizeKind.Kind96, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset97 => new SizeUnit(SizeKind.Kind97, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset98 => new SizeUnit(SizeKind.Kind98, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset99 => new SizeUnit(SizeKind.Kind99, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset100 => new SizeUnit(SizeKind.Kind100, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset101 => new SizeUnit(SizeKind.Kind101, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset102 => new SizeUnit(SizeKind.Kind102, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset103 => new SizeUnit(SizeKind.Kind103, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset104 => new SizeUnit(SizeKind.Kind104, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        /// <summary>
        /// The shared second and third arguments are fetched on every read rather than stored here.
        /// So whatever Constants returns for 25 and for 2 applies to every preset alike, from
        /// Preset1 to Preset141. This class offers no per-kind override of either argument.
        /// </summary>
        public static SizeUnit Preset105 => new SizeUnit(SizeKind.Kind105, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset106 => new SizeUnit(SizeKind.Kind106, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset107 => new SizeUnit(SizeKind.Kind107, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset108 => new SizeUnit(SizeKind.Kind108, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset109 => new SizeUnit(SizeKind.Kind109, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset110 => new SizeUnit(SizeKind.Kind110, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset111 => new SizeUnit(SizeKind.Kind111, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset112 => new SizeUnit(SizeKind.Kind112, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset113 => new SizeUnit(SizeKind.Kind113, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset114 => new SizeUnit(SizeKind.Kind114, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset115 => new SizeUnit(SizeKind.Kind115, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset116 => new SizeUnit(SizeKind.Kind116, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset117 => new SizeUnit(SizeKind.Kind117, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset118 => new SizeUnit(SizeKind.Kind118, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset119 => new SizeUnit(SizeKind.Kind119, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset120 => new SizeUnit(SizeKind.Kind120, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset121 => new SizeUnit(SizeKind.Kind121, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset122 => new SizeUnit(SizeKind.Kind122, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset123 => new SizeUnit(SizeKind.Kind123, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset124 => new SizeUnit(SizeKind.Kind124, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset125 => new SizeUnit(SizeKind.Kind125, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset126 => new SizeUnit(SizeKind.Kind126, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset127 => new SizeUnit(SizeKind.Kind127, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset128 => new SizeUnit(SizeKind.Kind128, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset129 => new SizeUnit(SizeKind.Kind129, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset130 => new SizeUnit(SizeKind.Kind130, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset131 => new SizeUnit(SizeKind.Kind131, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset132 => new SizeUnit(SizeKind.Kind132, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset133 => new SizeUnit(SizeKind.Kind133, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset134 => new SizeUnit(SizeKind.Kind134, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset135 => new SizeUnit(SizeKind.Kind135, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset136 => new SizeUnit(SizeKind.Kind136, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset137 => new SizeUnit(SizeKind.Kind137, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset138 => new SizeUnit(SizeKind.Kind138, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset139 => new SizeUnit(SizeKind.Kind139, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        public static SizeUnit Preset140 => new SizeUnit(SizeKind.Kind140, Constants.GetValue(25), Constants.GetInt32(2) != 0);
        /// <summary>
        /// This is the last preset, paired with Kind141. Any SizeKind member outside Kind1 through
        /// Kind141 has no property in this class. A SizeUnit for such a member needs the
        /// constructor called elsewhere, and it matches these presets only if it uses the same two
        /// Constants lookups.
        /// </summary>
        public static SizeUnit Preset141 => new SizeUnit(SizeKind.Kind141, Constants.GetValue(25), Constants.GetInt32(2) != 0);
    }
}
