/*
 * Exposes 141 static read-only properties, each of which builds a new TargetInfo on every read
 * from one fixed TargetKind member and two values drawn from RandomSource. Each property carries
 * the same three-digit number as the TargetKind member it passes, so Target001 uses Kind001 and
 * Target141 uses Kind141. Nothing is stored between reads: the class declares no fields, so any
 * state that carries over from one read to the next lives in RandomSource. Two reads of the same
 * property can therefore differ in their string and their flag, and callers that need one stable
 * value must keep the returned object themselves.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Static and internal, so it cannot be instantiated and is reachable only from its own
    /// assembly; every member is a parameterless getter whose only work is two calls into
    /// RandomSource and one TargetInfo constructor call.
    /// </summary>
    internal static class TargetCatalog
    {
        /// <summary>
        /// Target001 passes Kind001, and this pairing of property number and TargetKind number
        /// holds for every property through Target141, so a renamed or inserted property has to
        /// keep both numbers in step.
        /// </summary>
        public static TargetInfo Target001
        {
            get
            {
                // C# evaluates arguments left to right, so NextString(25) is called before
                // NextInt(2) and reordering them changes which call reaches RandomSource first.
                // The comparison with zero turns the integer into a bool: a result of 0 gives
                // false and any other result gives true.
                return new TargetInfo(TargetKind.Kind001, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        /// <summary>
        /// Like every property here, Target002 is computed on each access rather than read from a
        /// backing field, so reading it inside a loop constructs one new TargetInfo per iteration.
        /// </summary>
        public static TargetInfo Target002
        {
            get
            {
                // Worked trace: if NextString(25) returns some string s and NextInt(2) returns 1,
                // this read yields TargetInfo(Kind002, s, true); if NextInt(2) returns 0, the same
                // read yields TargetInfo(Kind002, s, false).
                return new TargetInfo(TargetKind.Kind002, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target003
        {
            get
            {
                // The length 25 is written out as a literal in each getter rather than shared
                // through a constant, so changing it for one kind leaves every other kind still
                // asking for 25.
                return new TargetInfo(TargetKind.Kind003, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target004
        {
            get
            {
                // Two reads of Target004 make four calls into RandomSource, two per read, so code
                // that compares the results of separate reads should not expect equal strings or
                // equal flags.
                return new TargetInfo(TargetKind.Kind004, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        /// <summary>
        /// Evaluating Target005 in a debugger watch window runs this getter as well, so inspecting
        /// it makes the same two RandomSource calls that running code would make.
        /// </summary>
        public static TargetInfo Target005
        {
            get
            {
                // The flag is derived on each call, not kept: NextInt(2) != 0 is evaluated afresh
                // every time, so the flag of one TargetInfo says nothing about the flag of the
                // next one.
                return new TargetInfo(TargetKind.Kind005, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target006
        {
            get
            {
                // Any exception raised by NextString, NextInt or the TargetInfo constructor
                // reaches the reader of this property unchanged, because no getter in this class
                // catches anything.
                return new TargetInfo(TargetKind.Kind006, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        /// <summary>
        /// With no static constructor and no static fields here, Target007 can be read first, last
        /// or at any point without a setup step on this side; any ordering rule would come from
        /// RandomSource or TargetInfo.
        /// </summary>
        public static TargetInfo Target007
        {
            get
            {
                return new TargetInfo(TargetKind.Kind007, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target008
        {
            get
            {
                // Kind008 is the only argument that is the same on every read; the string and the
                // flag both come from RandomSource each time the getter runs.
                return new TargetInfo(TargetKind.Kind008, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target009
        {
            get
            {
                return new TargetInfo(TargetKind.Kind009, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target010
        {
            get
            {
                // If NextInt(2) returns 0 on this read, TargetInfo receives Kind010, the drawn
                // string and false; a nonzero return such as 1 gives true in the third position
                // instead.
                return new TargetInfo(TargetKind.Kind010, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target011
        {
            get
            {
                return new TargetInfo(TargetKind.Kind011, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        /// <summary>
        /// There is no indexer, array or switch over these properties, so choosing a kind from a
        /// number known only at run time cannot go through this class; each property must be named
        /// in code.
        /// </summary>
        public static TargetInfo Target012
        {
            get
            {
                return new TargetInfo(TargetKind.Kind012, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target013
        {
            get
            {
                // The TargetInfo is created and returned in one expression, so the caller receives
                // the only reference this getter ever holds to it.
                return new TargetInfo(TargetKind.Kind013, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target014
        {
            get
            {
                return new TargetInfo(TargetKind.Kind014, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        /// <summary>
        /// The class adds no locking, so concurrent reads of Target015 from several threads call
        /// RandomSource concurrently; whether such calls are allowed is decided by RandomSource,
        /// not here.
        /// </summary>
        public static TargetInfo Target015
        {
            get
            {
                return new TargetInfo(TargetKind.Kind015, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target016
        {
            get
            {
                return new TargetInfo(TargetKind.Kind016, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target017
        {
            get
            {
                // The length is only passed on, not checked: this getter hands 25 to NextString
                // and forwards whatever string comes back without inspecting it.
                return new TargetInfo(TargetKind.Kind017, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target018
        {
            get
            {
                return new TargetInfo(TargetKind.Kind018, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target019
        {
            get
            {
                return new TargetInfo(TargetKind.Kind019, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        /// <summary>
        /// Target020 has the same three-argument shape as every other property; between any two
        /// properties only the TargetKind member in the first position differs.
        /// </summary>
        public static TargetInfo Target020
        {
            get
            {
                return new TargetInfo(TargetKind.Kind020, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target021
        {
            get
            {
                return new TargetInfo(TargetKind.Kind021, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target022
        {
            get
            {
                // For one read the first RandomSource call is NextString(25) and the second is
                // NextInt(2); reading Target022 and then Target023 therefore issues four calls in
                // the order string, int, string, int.
                return new TargetInfo(TargetKind.Kind022, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target023
        {
            get
            {
                return new TargetInfo(TargetKind.Kind023, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target024
        {
            get
            {
                return new TargetInfo(TargetKind.Kind024, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        /// <summary>
        /// Because the getter takes no arguments, nothing a caller does can change the length or
        /// the kind for Target025; only RandomSource decides what varies between reads.
        /// </summary>
        public static TargetInfo Target025
        {
            get
            {
                return new TargetInfo(TargetKind.Kind025, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target026
        {
            get
            {
                return new TargetInfo(TargetKind.Kind026, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target027
        {
            get
            {
                // Caching this result in a static field would change behavior for callers, who
                // would then get one fixed string and flag instead of new ones on every read of
                // Target027.
                return new TargetInfo(TargetKind.Kind027, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target028
        {
            get
            {
                return new TargetInfo(TargetKind.Kind028, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target029
        {
            get
            {
                return new TargetInfo(TargetKind.Kind029, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        /// <summary>
        /// Target030 uses Kind030; as with each property, a typo that paired it with a different
        /// TargetKind member would still compile, so the numbers are the only check on the mapping.
        /// </summary>
        public static TargetInfo Target030
        {
            get
            {
                return new TargetInfo(TargetKind.Kind030, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target031
        {
            get
            {
                return new TargetInfo(TargetKind.Kind031, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target032
        {
            get
            {
                // Trace for Target032: NextString(25) runs first and its string becomes the second
                // argument; NextInt(2) runs next and a return of 1 makes the third argument true.
                return new TargetInfo(TargetKind.Kind032, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target033
        {
            get
            {
                return new TargetInfo(TargetKind.Kind033, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target034
        {
            get
            {
                return new TargetInfo(TargetKind.Kind034, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        /// <summary>
        /// Being static, Target035 is reached through the class name and needs no instance, so
        /// every caller in the assembly shares the same getter and the same RandomSource calls.
        /// </summary>
        public static TargetInfo Target035
        {
            get
            {
                return new TargetInfo(TargetKind.Kind035, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target036
        {
            get
            {
                return new TargetInfo(TargetKind.Kind036, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target037
        {
            get
            {
                return new TargetInfo(TargetKind.Kind037, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target038
        {
            get
            {
                // The getter's result depends on the moment of the call, since each read draws its
                // own values; reading Target038 before or after another property changes which
                // draws each one gets.
                return new TargetInfo(TargetKind.Kind038, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target039
        {
            get
            {
                return new TargetInfo(TargetKind.Kind039, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        /// <summary>
        /// Target040 behaves exactly like its neighbors; a maintainer changing the shared pattern
        /// must make the same change in all 141 getters, as no helper method is shared among them.
        /// </summary>
        public static TargetInfo Target040
        {
            get
            {
                return new TargetInfo(TargetKind.Kind040, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target041
        {
            get
            {
                return new TargetInfo(TargetKind.Kind041, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target042
        {
            get
            {
                return new TargetInfo(TargetKind.Kind042, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target043
        {
            get
            {
                // A zero from NextInt(2) is the only value that produces false; every nonzero
                // result collapses to true, so the flag cannot carry more than one bit of what
                // NextInt returned.
                return new TargetInfo(TargetKind.Kind043, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target044
        {
            get
            {
                return new TargetInfo(TargetKind.Kind044, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        /// <summary>
        /// Target045 exposes only a getter, so assigning to it is a compile error; the property can
        /// be read but never replaced by callers.
        /// </summary>
        public static TargetInfo Target045
        {
            get
            {
                return new TargetInfo(TargetKind.Kind045, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target046
        {
            get
            {
                return new TargetInfo(TargetKind.Kind046, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target047
        {
            get
            {
                return new TargetInfo(TargetKind.Kind047, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target048
        {
            get
            {
                // If RandomSource returned the same string twice, two reads of Target048 would
                // carry equal strings; nothing here prevents repeats or checks uniqueness across
                // reads.
                return new TargetInfo(TargetKind.Kind048, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target049
        {
            get
            {
                return new TargetInfo(TargetKind.Kind049, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        /// <summary>
        /// Target050 sits at the midpoint of the 141 properties; the zero-padded three-digit
        /// numbers keep every name the same length, so the names sort in numeric order.
        /// </summary>
        public static TargetInfo Target050
        {
            get
            {
                return new TargetInfo(TargetKind.Kind050, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target051
        {
            get
            {
                return new TargetInfo(TargetKind.Kind051, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target052
        {
            get
            {
                return new TargetInfo(TargetKind.Kind052, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target053
        {
            get
            {
                // Worked example: reading Target053 once yields TargetInfo(Kind053, s, f), where s
                // is the result of NextString(25) and f is true exactly when NextInt(2) returned a
                // nonzero value.
                return new TargetInfo(TargetKind.Kind053, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target054
        {
            get
            {
                return new TargetInfo(TargetKind.Kind054, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target055
        {
            get
            {
                return new TargetInfo(TargetKind.Kind055, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        /// <summary>
        /// Each property is an expression of the same form and carries no condition, so Target056
        /// always produces a TargetInfo unless one of the three calls throws.
        /// </summary>
        public static TargetInfo Target056
        {
            get
            {
                return new TargetInfo(TargetKind.Kind056, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target057
        {
            get
            {
                return new TargetInfo(TargetKind.Kind057, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target058
        {
            get
            {
                return new TargetInfo(TargetKind.Kind058, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target059
        {
            get
            {
                return new TargetInfo(TargetKind.Kind059, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target060
        {
            get
            {
                // The values passed here are not logged or kept anywhere in this class, so once
                // the caller drops the returned TargetInfo, its string and flag are not
                // recoverable from here.
                return new TargetInfo(TargetKind.Kind060, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target061
        {
            get
            {
                return new TargetInfo(TargetKind.Kind061, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target062
        {
            get
            {
                return new TargetInfo(TargetKind.Kind062, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        /// <summary>
        /// Target063 uses Kind063; the TargetKind member is looked up at compile time, so a removed
        /// or renamed member shows up as a build error here rather than at run time.
        /// </summary>
        public static TargetInfo Target063
        {
            get
            {
                return new TargetInfo(TargetKind.Kind063, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target064
        {
            get
            {
                return new TargetInfo(TargetKind.Kind064, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target065
        {
            get
            {
                return new TargetInfo(TargetKind.Kind065, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target066
        {
            get
            {
                // The order of work in this getter is fixed: draw the string, draw the integer,
                // compare it with zero, then call the TargetInfo constructor with all three
                // arguments.
                return new TargetInfo(TargetKind.Kind066, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target067
        {
            get
            {
                return new TargetInfo(TargetKind.Kind067, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target068
        {
            get
            {
                return new TargetInfo(TargetKind.Kind068, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target069
        {
            get
            {
                return new TargetInfo(TargetKind.Kind069, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        /// <summary>
        /// Target070 allocates a fresh object per read, so a caller that reads it many times in a
        /// hot path pays for one TargetInfo construction and two RandomSource calls each time.
        /// </summary>
        public static TargetInfo Target070
        {
            get
            {
                return new TargetInfo(TargetKind.Kind070, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target071
        {
            get
            {
                return new TargetInfo(TargetKind.Kind071, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target072
        {
            get
            {
                return new TargetInfo(TargetKind.Kind072, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target073
        {
            get
            {
                // If NextInt(2) returns 1 and NextString(25) returns s, this read of Target073
                // gives TargetInfo(Kind073, s, true); a later read repeats both draws
                // independently.
                return new TargetInfo(TargetKind.Kind073, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target074
        {
            get
            {
                return new TargetInfo(TargetKind.Kind074, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target075
        {
            get
            {
                return new TargetInfo(TargetKind.Kind075, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target076
        {
            get
            {
                return new TargetInfo(TargetKind.Kind076, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        /// <summary>
        /// Target077 follows the same contract as the rest: no parameters, no cached result, one
        /// TargetKind member fixed in code and two values drawn at the moment of the read.
        /// </summary>
        public static TargetInfo Target077
        {
            get
            {
                return new TargetInfo(TargetKind.Kind077, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target078
        {
            get
            {
                return new TargetInfo(TargetKind.Kind078, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target079
        {
            get
            {
                return new TargetInfo(TargetKind.Kind079, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target080
        {
            get
            {
                // The string argument is whatever NextString(25) returns; this getter passes it
                // straight to TargetInfo without trimming, copying or validating it.
                return new TargetInfo(TargetKind.Kind080, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target081
        {
            get
            {
                return new TargetInfo(TargetKind.Kind081, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target082
        {
            get
            {
                return new TargetInfo(TargetKind.Kind082, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target083
        {
            get
            {
                return new TargetInfo(TargetKind.Kind083, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        /// <summary>
        /// Target084 cannot be overridden or replaced at run time, because members of a static
        /// class cannot be virtual; tests that need fixed values must control RandomSource instead.
        /// </summary>
        public static TargetInfo Target084
        {
            get
            {
                return new TargetInfo(TargetKind.Kind084, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target085
        {
            get
            {
                return new TargetInfo(TargetKind.Kind085, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target086
        {
            get
            {
                return new TargetInfo(TargetKind.Kind086, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target087
        {
            get
            {
                return new TargetInfo(TargetKind.Kind087, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target088
        {
            get
            {
                // Swapping the second and third arguments here would not compile unless TargetInfo
                // accepted that order, but moving the two RandomSource calls into locals in
                // reverse order would silently change the draw order.
                return new TargetInfo(TargetKind.Kind088, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target089
        {
            get
            {
                return new TargetInfo(TargetKind.Kind089, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target090
        {
            get
            {
                return new TargetInfo(TargetKind.Kind090, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target091
        {
            get
            {
                return new TargetInfo(TargetKind.Kind091, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        /// <summary>
        /// Target092 pairs with Kind092; scanning property names is enough to find the getter for a
        /// given kind, since each kind appears in exactly one property.
        /// </summary>
        public static TargetInfo Target092
        {
            get
            {
                return new TargetInfo(TargetKind.Kind092, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target093
        {
            get
            {
                return new TargetInfo(TargetKind.Kind093, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target094
        {
            get
            {
                return new TargetInfo(TargetKind.Kind094, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target095
        {
            get
            {
                return new TargetInfo(TargetKind.Kind095, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target096
        {
            get
            {
                // Each read of Target096 makes two RandomSource calls, so a loop of ten reads
                // makes twenty calls and yields ten separate TargetInfo objects.
                return new TargetInfo(TargetKind.Kind096, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target097
        {
            get
            {
                return new TargetInfo(TargetKind.Kind097, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target098
        {
            get
            {
                return new TargetInfo(TargetKind.Kind098, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target099
        {
            get
            {
                return new TargetInfo(TargetKind.Kind099, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        /// <summary>
        /// Target100 is the first name whose number uses all three digits without padding; the
        /// pairing with Kind100 holds exactly as for the padded names before it.
        /// </summary>
        public static TargetInfo Target100
        {
            get
            {
                return new TargetInfo(TargetKind.Kind100, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target101
        {
            get
            {
                return new TargetInfo(TargetKind.Kind101, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target102
        {
            get
            {
                return new TargetInfo(TargetKind.Kind102, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target103
        {
            get
            {
                return new TargetInfo(TargetKind.Kind103, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target104
        {
            get
            {
                // The comparison NextInt(2) != 0 is evaluated before the constructor call, so
                // TargetInfo only ever receives a bool and never the integer that produced it.
                return new TargetInfo(TargetKind.Kind104, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target105
        {
            get
            {
                return new TargetInfo(TargetKind.Kind105, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target106
        {
            get
            {
                return new TargetInfo(TargetKind.Kind106, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target107
        {
            get
            {
                return new TargetInfo(TargetKind.Kind107, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        /// <summary>
        /// Target108 carries no attribute or documentation of its own; its meaning comes entirely
        /// from Kind108 and from how TargetInfo uses the three values it is given.
        /// </summary>
        public static TargetInfo Target108
        {
            get
            {
                return new TargetInfo(TargetKind.Kind108, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target109
        {
            get
            {
                return new TargetInfo(TargetKind.Kind109, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target110
        {
            get
            {
                return new TargetInfo(TargetKind.Kind110, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target111
        {
            get
            {
                return new TargetInfo(TargetKind.Kind111, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target112
        {
            get
            {
                // Worked example for Target112: a draw of 0 from NextInt(2) makes the third
                // argument false, and a draw of 1 makes it true, with the string drawn beforehand
                // in either case.
                return new TargetInfo(TargetKind.Kind112, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target113
        {
            get
            {
                return new TargetInfo(TargetKind.Kind113, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target114
        {
            get
            {
                return new TargetInfo(TargetKind.Kind114, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target115
        {
            get
            {
                return new TargetInfo(TargetKind.Kind115, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        /// <summary>
        /// Target116 is reachable only from inside the assembly, because the containing class is
        /// internal even though the property itself is declared public.
        /// </summary>
        public static TargetInfo Target116
        {
            get
            {
                return new TargetInfo(TargetKind.Kind116, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target117
        {
            get
            {
                return new TargetInfo(TargetKind.Kind117, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target118
        {
            get
            {
                return new TargetInfo(TargetKind.Kind118, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target119
        {
            get
            {
                return new TargetInfo(TargetKind.Kind119, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target120
        {
            get
            {
                // Both RandomSource calls happen inside the getter, so code that reads Target120
                // inside a lock or transaction also holds that lock during those calls.
                return new TargetInfo(TargetKind.Kind120, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target121
        {
            get
            {
                return new TargetInfo(TargetKind.Kind121, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target122
        {
            get
            {
                return new TargetInfo(TargetKind.Kind122, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target123
        {
            get
            {
                return new TargetInfo(TargetKind.Kind123, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        /// <summary>
        /// Target124 uses Kind124; like every other property, it does not check whether
        /// RandomSource has been set up before drawing from it.
        /// </summary>
        public static TargetInfo Target124
        {
            get
            {
                return new TargetInfo(TargetKind.Kind124, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target125
        {
            get
            {
                return new TargetInfo(TargetKind.Kind125, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target126
        {
            get
            {
                return new TargetInfo(TargetKind.Kind126, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target127
        {
            get
            {
                return new TargetInfo(TargetKind.Kind127, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target128
        {
            get
            {
                // The returned object reflects one pair of draws only; to compare a string and a
                // flag from the same read, the caller must take both from this single TargetInfo.
                return new TargetInfo(TargetKind.Kind128, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target129
        {
            get
            {
                return new TargetInfo(TargetKind.Kind129, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target130
        {
            get
            {
                return new TargetInfo(TargetKind.Kind130, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target131
        {
            get
            {
                return new TargetInfo(TargetKind.Kind131, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        /// <summary>
        /// Target132 has no side effect on this class itself, since there is no field to change;
        /// the only state a read can touch is inside RandomSource or TargetInfo.
        /// </summary>
        public static TargetInfo Target132
        {
            get
            {
                return new TargetInfo(TargetKind.Kind132, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target133
        {
            get
            {
                return new TargetInfo(TargetKind.Kind133, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target134
        {
            get
            {
                return new TargetInfo(TargetKind.Kind134, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target135
        {
            get
            {
                return new TargetInfo(TargetKind.Kind135, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target136
        {
            get
            {
                // Trace for Target136: NextString(25) supplies the string, then NextInt(2)
                // returning 0 gives false, and TargetInfo(Kind136, string, false) is returned to
                // the caller.
                return new TargetInfo(TargetKind.Kind136, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target137
        {
            get
            {
                return new TargetInfo(TargetKind.Kind137, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target138
        {
            get
            {
                return new TargetInfo(TargetKind.Kind138, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        /// <summary>
        /// Target139 is one of the last three properties; the closing members keep the same shape,
        /// so no special case exists at the end of the sequence.
        /// </summary>
        public static TargetInfo Target139
        {
            get
            {
                return new TargetInfo(TargetKind.Kind139, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        public static TargetInfo Target140
        {
            get
            {
                return new TargetInfo(TargetKind.Kind140, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }

        /// <summary>
        /// Target141 is the last property and Kind141 the highest-numbered TargetKind member used
        /// here; a kind numbered beyond it has no matching property in this class.
        /// </summary>
        public static TargetInfo Target141
        {
            get
            {
                // As in every getter here, NextString(25) is drawn before NextInt(2), and the new
                // TargetInfo holding Kind141 is returned without being stored.
                return new TargetInfo(TargetKind.Kind141, RandomSource.NextString(25), RandomSource.NextInt(2) != 0);
            }
        }
    }
}
