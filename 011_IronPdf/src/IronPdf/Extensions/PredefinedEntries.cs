/*
 * Exposes 141 read-only static properties, each of which builds a PredefinedEntry when read, from
 * one member of PredefinedValues and a boolean flag. The flag is never stored. Every getter calls
 * RuntimeConstants.GetInt32(1) and turns the integer into true when it is nonzero and false when
 * it is zero. Properties Preset001 through Preset141 read PredefinedValues.Value001 through
 * Value141 with matching suffixes, so the nth preset always wraps the nth value. The class holds
 * no fields and keeps no cache, so the properties can be read in any order, any number of times,
 * without one read affecting another.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// The class is static, so it has no instances, and internal, so only code in this assembly can
    /// reach the presets. Every member is a get-only static property: callers can read a preset but
    /// can never assign one.
    /// </summary>
    internal static class PredefinedEntries
    {
        /// <summary>
        /// Preset001 pairs PredefinedValues.Value001 with the computed flag. The suffixes line up
        /// one to one through the whole list, so Preset001 wraps Value001 and Preset141 wraps
        /// Value141.
        /// </summary>
        public static PredefinedEntry Preset001
        {
            get
            {
                // C# evaluates constructor arguments left to right, so Value001 is read before
                // RuntimeConstants.GetInt32(1) is called. If either throws, the exception leaves
                // the getter and no entry is built. The != 0 test maps the returned int to the
                // flag: 0 gives false, while 1, 7 or -1 all give true.
                return new PredefinedEntry(PredefinedValues.Value001, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset002
        {
            get
            {
                // Same shape as Preset001, but with Value002. Nothing is cached, so reading
                // Preset002 twice runs the constructor twice and calls
                // RuntimeConstants.GetInt32(1) twice.
                return new PredefinedEntry(PredefinedValues.Value002, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset003
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value003, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        /// <summary>
        /// Preset004 has no setter and no backing field. Its value exists only as the constructor
        /// expression in the getter, which is evaluated anew for every read.
        /// </summary>
        public static PredefinedEntry Preset004
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value004, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset005
        {
            get
            {
                // A caller that needs the Preset005 entry more than once should keep one read in a
                // local. Reading the property again constructs another entry rather than returning
                // the earlier one.
                return new PredefinedEntry(PredefinedValues.Value005, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset006
        {
            get
            {
                // The flag is computed at read time, not when the class loads. It therefore
                // reflects whatever RuntimeConstants.GetInt32(1) returns at the moment Preset006
                // is read.
                return new PredefinedEntry(PredefinedValues.Value006, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset007
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value007, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset008
        {
            get
            {
                // Worked case for Preset008: if GetInt32(1) returns 0, then 0 != 0 is false and
                // the entry is built from Value008 with false. A return of 2 makes 2 != 0 true,
                // and the entry carries true.
                return new PredefinedEntry(PredefinedValues.Value008, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset009
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value009, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset010
        {
            get
            {
                // Preset010 passes the same literal argument 1 to RuntimeConstants.GetInt32 as
                // every other getter here. All presets therefore ask for the same integer and
                // differ only in which PredefinedValues member they wrap.
                return new PredefinedEntry(PredefinedValues.Value010, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset011
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value011, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset012
        {
            get
            {
                // This class writes no fields. Concurrent reads of Preset012 and any other preset
                // share no state inside this class, and each read gets its own constructed entry.
                return new PredefinedEntry(PredefinedValues.Value012, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset013
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value013, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset014
        {
            get
            {
                // Preset014 follows the suffix rule with Value014. A new preset that keeps its
                // property suffix equal to its PredefinedValues suffix preserves the one-to-one
                // pattern that runs from 001 to 141.
                return new PredefinedEntry(PredefinedValues.Value014, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset015
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value015, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset016
        {
            get
            {
                // The != 0 comparison is not arithmetic, so it cannot overflow. Even extreme
                // returns from GetInt32(1), such as int.MinValue or int.MaxValue, give a true flag
                // for the Value016 entry.
                return new PredefinedEntry(PredefinedValues.Value016, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset017
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value017, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset018
        {
            get
            {
                // Value018 is the first constructor argument and the flag is the second, the same
                // order used in every getter. The getter has no try/catch and no fallback entry,
                // so a failure in either argument reaches the caller of Preset018.
                return new PredefinedEntry(PredefinedValues.Value018, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset019
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value019, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset020
        {
            get
            {
                // Preset020 reads Value020. The flag expression is copied verbatim in each getter
                // instead of being shared, so changing how the flag is derived means editing all
                // 141 getters alike.
                return new PredefinedEntry(PredefinedValues.Value020, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset021
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value021, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset022
        {
            get
            {
                // For Preset022 the two arguments are independent: the value comes only from
                // Value022, and the flag comes only from GetInt32(1). Neither argument influences
                // the other before the constructor runs.
                return new PredefinedEntry(PredefinedValues.Value022, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset023
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value023, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset024
        {
            get
            {
                // Reading Preset024 first and Preset023 afterwards gives the same results as the
                // opposite order. No getter here records anything that a later getter depends on.
                return new PredefinedEntry(PredefinedValues.Value024, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset025
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value025, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset026
        {
            get
            {
                // Preset026 wraps Value026. Any integer GetInt32(1) returns is collapsed to one
                // bit, so results such as 3 and 300 produce identical entries for this preset.
                return new PredefinedEntry(PredefinedValues.Value026, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset027
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value027, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset028
        {
            get
            {
                // A later read of Preset028 calls the constructor again rather than handing back
                // an entry returned earlier. Work done on a previously returned entry is not
                // carried into the next read's construction.
                return new PredefinedEntry(PredefinedValues.Value028, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset029
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value029, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset030
        {
            get
            {
                // Preset030 uses Value030 with the shared flag rule: 0 → false, nonzero → true. At
                // any one moment, every preset read sees the same flag, because each call uses the
                // same argument.
                return new PredefinedEntry(PredefinedValues.Value030, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset031
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value031, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset032
        {
            get
            {
                // Preset032 wraps Value032. Both the PredefinedValues member and the
                // RuntimeConstants call are resolved on every access, so the cost of Preset032 is
                // paid per read and not once per program run.
                return new PredefinedEntry(PredefinedValues.Value032, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset033
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value033, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset034
        {
            get
            {
                // For Preset034, a negative return such as -5 from GetInt32(1) still yields true.
                // The test only checks for zero and does not check the sign.
                return new PredefinedEntry(PredefinedValues.Value034, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset035
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value035, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset036
        {
            get
            {
                // Preset036 is a property, not a method, so callers write
                // PredefinedEntries.Preset036 without parentheses. Each such expression still runs
                // the getter body and builds a new entry.
                return new PredefinedEntry(PredefinedValues.Value036, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset037
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value037, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset038
        {
            get
            {
                // Value038 goes to the first parameter of PredefinedEntry. The suffix 038 in both
                // names is the only link between this property and its value, and no lookup table
                // or index connects them.
                return new PredefinedEntry(PredefinedValues.Value038, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset039
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value039, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset040
        {
            get
            {
                // Preset040 repeats the pattern with Value040. An exception from
                // RuntimeConstants.GetInt32(1) stops construction after Value040 has already been
                // read, because arguments are evaluated left to right.
                return new PredefinedEntry(PredefinedValues.Value040, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset041
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value041, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset042
        {
            get
            {
                // Reading Preset042 has no side effect in this class. It performs one member read,
                // one call and one constructor call.
                return new PredefinedEntry(PredefinedValues.Value042, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset043
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value043, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset044
        {
            get
            {
                // Preset044 wraps Value044. The flag is true exactly when GetInt32(1) is nonzero,
                // for example 1 → true and 0 → false, the same as in every other preset.
                return new PredefinedEntry(PredefinedValues.Value044, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset045
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value045, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset046
        {
            get
            {
                // The Preset046 getter takes no parameters and uses no instance state, so its
                // result depends only on Value046 and on what RuntimeConstants.GetInt32(1) returns
                // at the time.
                return new PredefinedEntry(PredefinedValues.Value046, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset047
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value047, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset048
        {
            get
            {
                // Preset048 is declared in suffix order like the rest. The declaration order has
                // no runtime effect, because each property is evaluated only when it is read.
                return new PredefinedEntry(PredefinedValues.Value048, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset049
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value049, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset050
        {
            get
            {
                // Preset050 wraps Value050. Two reads in a row, with GetInt32(1) first returning 0
                // and then 1, would give one entry flagged false and then one flagged true.
                return new PredefinedEntry(PredefinedValues.Value050, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset051
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value051, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset052
        {
            get
            {
                // Preset052 pairs Value052 with the flag. The getter is a single return statement,
                // so there is no path on which it returns without constructing an entry.
                return new PredefinedEntry(PredefinedValues.Value052, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset053
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value053, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset054
        {
            get
            {
                // The flag for Preset054 comes from the same expression as every other preset. Two
                // presets read back to back with the same GetInt32(1) result carry the same flag
                // and differ only in Value054 versus the other value.
                return new PredefinedEntry(PredefinedValues.Value054, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset055
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value055, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset056
        {
            get
            {
                // Preset056 reads Value056. Since nothing is stored, the class has no reset or
                // initialisation step to call before the first read.
                return new PredefinedEntry(PredefinedValues.Value056, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset057
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value057, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset058
        {
            get
            {
                // Preset058 wraps Value058. GetInt32 returns an int, and the flag keeps only
                // whether that int is nonzero, so the original number cannot be recovered from the
                // entry.
                return new PredefinedEntry(PredefinedValues.Value058, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset059
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value059, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset060
        {
            get
            {
                // Preset060 follows the same left-to-right evaluation: Value060 is read first,
                // then GetInt32(1) is called, and only then is the constructor invoked with both
                // results.
                return new PredefinedEntry(PredefinedValues.Value060, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset061
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value061, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset062
        {
            get
            {
                // Preset062 wraps Value062. Being a static property, it is reached through the
                // class name, and the class offers no instance form.
                return new PredefinedEntry(PredefinedValues.Value062, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset063
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value063, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset064
        {
            get
            {
                // For Preset064, a return of 0 gives false and any other int gives true. The
                // constructor always receives a definite bool, never a nullable one.
                return new PredefinedEntry(PredefinedValues.Value064, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset065
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value065, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset066
        {
            get
            {
                // Preset066 is built the same way as every other preset from Value066. Each read
                // builds a new entry, so a caller comparing two reads of this property is
                // comparing two separately constructed entries.
                return new PredefinedEntry(PredefinedValues.Value066, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset067
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value067, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset068
        {
            get
            {
                // Preset068 pairs Value068 with the flag. No getter in the list reads another
                // preset, so one failing property does not break the others.
                return new PredefinedEntry(PredefinedValues.Value068, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset069
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value069, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset070
        {
            get
            {
                // Preset070 wraps Value070. The literal 1 passed to GetInt32 is fixed in the
                // source, and callers cannot influence which integer is requested.
                return new PredefinedEntry(PredefinedValues.Value070, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset071
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value071, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset072
        {
            get
            {
                // Preset072 reads Value072. Each read performs the same two evaluations in the
                // same order, so its cost does not grow with the number of earlier reads.
                return new PredefinedEntry(PredefinedValues.Value072, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset073
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value073, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset074
        {
            get
            {
                // Preset074 wraps Value074 with the flag computed just before construction. Worked
                // case: a GetInt32(1) result of 1 makes 1 != 0 true, so the entry carries true.
                return new PredefinedEntry(PredefinedValues.Value074, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset075
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value075, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset076
        {
            get
            {
                // Preset076 follows the suffix rule with Value076. Its getter body is identical to
                // its neighbours apart from the member it reads.
                return new PredefinedEntry(PredefinedValues.Value076, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset077
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value077, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset078
        {
            get
            {
                // Preset078 wraps Value078. Because the class writes nothing, reading Preset078
                // never changes the result of any other preset read afterwards.
                return new PredefinedEntry(PredefinedValues.Value078, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset079
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value079, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset080
        {
            get
            {
                // Preset080 pairs Value080 with the flag. Any exception from the PredefinedEntry
                // constructor also propagates straight to the caller, because the getter does not
                // catch it.
                return new PredefinedEntry(PredefinedValues.Value080, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset081
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value081, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset082
        {
            get
            {
                // Preset082 reads Value082. The flag rule maps 0 to false and every other value to
                // true, the same mapping used by every getter in the class.
                return new PredefinedEntry(PredefinedValues.Value082, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset083
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value083, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset084
        {
            get
            {
                // Preset084 wraps Value084. The entry is constructed only when the property is
                // read, so a preset that is never read never calls GetInt32.
                return new PredefinedEntry(PredefinedValues.Value084, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset085
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value085, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset086
        {
            get
            {
                // Preset086 reads Value086 first and then evaluates the flag. Both happen within
                // this single expression, with no intermediate local kept between reads.
                return new PredefinedEntry(PredefinedValues.Value086, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset087
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value087, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset088
        {
            get
            {
                // Preset088 wraps Value088. Worked case: GetInt32(1) returning -1 gives -1 != 0,
                // which is true, so the entry is built with true.
                return new PredefinedEntry(PredefinedValues.Value088, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset089
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value089, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset090
        {
            get
            {
                // Preset090 pairs Value090 with the flag. Like every preset here it exposes only a
                // getter, so the pairing can change only by editing this expression.
                return new PredefinedEntry(PredefinedValues.Value090, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset091
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value091, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset092
        {
            get
            {
                // Preset092 wraps Value092. Reading it inside a loop runs the constructor and the
                // GetInt32(1) call on every iteration.
                return new PredefinedEntry(PredefinedValues.Value092, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset093
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value093, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset094
        {
            get
            {
                // Preset094 follows the shared pattern with Value094. Its result does not depend
                // on whether any other preset was read before it.
                return new PredefinedEntry(PredefinedValues.Value094, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset095
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value095, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset096
        {
            get
            {
                // Preset096 wraps Value096. The comparison result is passed straight to the
                // constructor, with no extra condition that could change the flag.
                return new PredefinedEntry(PredefinedValues.Value096, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset097
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value097, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset098
        {
            get
            {
                // Preset098 reads Value098. As with every other preset, a zero return from
                // GetInt32(1) gives false and a nonzero return gives true.
                return new PredefinedEntry(PredefinedValues.Value098, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset099
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value099, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset100
        {
            get
            {
                // Preset100 wraps Value100. Crossing into three-digit numbers does not change the
                // pattern, because the suffixes stay zero-padded to three digits throughout.
                return new PredefinedEntry(PredefinedValues.Value100, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset101
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value101, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset102
        {
            get
            {
                // Preset102 pairs Value102 with the flag, evaluated left to right. Value102 is
                // read even if GetInt32(1) then throws.
                return new PredefinedEntry(PredefinedValues.Value102, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset103
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value103, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset104
        {
            get
            {
                // Preset104 wraps Value104. Each read constructs a new entry, so holding one read
                // in a local is the way to reuse the same entry.
                return new PredefinedEntry(PredefinedValues.Value104, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset105
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value105, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset106
        {
            get
            {
                // Preset106 reads Value106. The boolean comes from the same expression as in every
                // other getter, so it cannot differ between presets read at the same moment.
                return new PredefinedEntry(PredefinedValues.Value106, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset107
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value107, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset108
        {
            get
            {
                // Preset108 wraps Value108. Worked case: a return of 4 gives 4 != 0, which is
                // true, and the entry carries true.
                return new PredefinedEntry(PredefinedValues.Value108, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset109
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value109, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset110
        {
            get
            {
                // Preset110 pairs Value110 with the flag. This class leaves both the value and the
                // flag unchecked and passes them directly to the constructor.
                return new PredefinedEntry(PredefinedValues.Value110, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset111
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value111, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset112
        {
            get
            {
                // Preset112 wraps Value112. It is static and get-only, so no caller can replace
                // the entry that this property produces.
                return new PredefinedEntry(PredefinedValues.Value112, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset113
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value113, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset114
        {
            get
            {
                // Preset114 reads Value114. The getter performs the same fixed steps every time,
                // so its behaviour does not depend on how often it has been read.
                return new PredefinedEntry(PredefinedValues.Value114, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset115
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value115, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset116
        {
            get
            {
                // Preset116 wraps Value116. As elsewhere, GetInt32(1) returning 0 gives false, and
                // an exception from that call leaves the getter without an entry.
                return new PredefinedEntry(PredefinedValues.Value116, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset117
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value117, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset118
        {
            get
            {
                // Preset118 pairs Value118 with the flag. Reading it from several threads at once
                // gives each thread its own constructed entry, with no shared state written here.
                return new PredefinedEntry(PredefinedValues.Value118, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset119
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value119, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset120
        {
            get
            {
                // Preset120 wraps Value120. The three-digit suffix is the only thing that
                // distinguishes this getter's body from its neighbours.
                return new PredefinedEntry(PredefinedValues.Value120, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset121
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value121, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset122
        {
            get
            {
                // Preset122 reads Value122. The flag is recomputed on this read, not reused from
                // an earlier preset.
                return new PredefinedEntry(PredefinedValues.Value122, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset123
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value123, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset124
        {
            get
            {
                // Preset124 wraps Value124. Worked case: a GetInt32(1) result of 0 gives 0 != 0,
                // which is false, so the entry is built with false.
                return new PredefinedEntry(PredefinedValues.Value124, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset125
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value125, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset126
        {
            get
            {
                // Preset126 pairs Value126 with the flag, evaluated in argument order before the
                // constructor runs.
                return new PredefinedEntry(PredefinedValues.Value126, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset127
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value127, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset128
        {
            get
            {
                // Preset128 wraps Value128. No preset in the list depends on another, so removing
                // one property does not change the entries the others build.
                return new PredefinedEntry(PredefinedValues.Value128, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset129
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value129, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset130
        {
            get
            {
                // Preset130 reads Value130. Each read calls GetInt32(1) again rather than keeping
                // an earlier result.
                return new PredefinedEntry(PredefinedValues.Value130, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset131
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value131, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset132
        {
            get
            {
                // Preset132 wraps Value132. It uses the same zero-versus-nonzero flag mapping as
                // every other preset.
                return new PredefinedEntry(PredefinedValues.Value132, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset133
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value133, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset134
        {
            get
            {
                // Preset134 pairs Value134 with the flag. Any failure while reading Value134 ends
                // the getter before GetInt32(1) is called.
                return new PredefinedEntry(PredefinedValues.Value134, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset135
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value135, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset136
        {
            get
            {
                // Preset136 wraps Value136. A caller that needs a consistent flag across several
                // uses should keep one read rather than reading the property repeatedly.
                return new PredefinedEntry(PredefinedValues.Value136, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset137
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value137, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset138
        {
            get
            {
                // Preset138 reads Value138. Its getter holds only the single constructor
                // expression, so nothing else runs on a read.
                return new PredefinedEntry(PredefinedValues.Value138, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset139
        {
            get
            {
                return new PredefinedEntry(PredefinedValues.Value139, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset140
        {
            get
            {
                // Preset140 wraps Value140. Worked case: GetInt32(1) returning 9 gives 9 != 0,
                // which is true, and the entry carries true.
                return new PredefinedEntry(PredefinedValues.Value140, RuntimeConstants.GetInt32(1) != 0);
            }
        }

        public static PredefinedEntry Preset141
        {
            get
            {
                // Preset141 is the last preset and wraps Value141, which closes the one-to-one
                // range that starts at Preset001 and Value001. It uses the same flag rule: 0 →
                // false, nonzero → true.
                return new PredefinedEntry(PredefinedValues.Value141, RuntimeConstants.GetInt32(1) != 0);
            }
        }
    }
}
