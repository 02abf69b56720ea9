/*
 * Gives 141 read-only static properties, Option001 through Option141, that each pair one OptionKey
 * member of the same number with a boolean flag. Every getter computes that flag the same way. It
 * asks OptionState.GetValue for argument 2 and tests the result against zero, so all entries share
 * one source for their flag and differ only in their key. Nothing is cached: each read calls
 * OptionState again and constructs a fresh OptionEntry, so a caller sees whatever OptionState
 * returns at the moment of the read. No member depends on another, and the properties can be read
 * in any order.
 */
namespace IronPdf.Extensions
{
	/// <summary>
	/// The class is static and has no fields, so it keeps no state of its own between reads. Its
	/// only dependency is OptionState, which every getter consults with the same argument. Changing
	/// that argument in one getter would make that entry's flag independent of all the others.
	/// Changing how the result is tested would change the flag for whichever entries carry the
	/// edited expression.
	/// </summary>
	internal static class OptionTable
	{
		/// <summary>
		/// Option001 is the first of 141 getters built from one template. The key changes from
		/// member to member while the flag expression stays identical, so reading this one property
		/// shows how every other entry in the table behaves.
		/// </summary>
		public static OptionEntry Option001
		{
			get
			{
				// The flag comes only from comparing the call's result with zero. For example, a
				// result of 0 builds the entry with false, while 1, 7 or -3 all build it with
				// true, so sign and magnitude make no difference.
				return new OptionEntry(OptionKey.Key001, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option002
		{
			get
			{
				return new OptionEntry(OptionKey.Key002, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option003
		{
			get
			{
				return new OptionEntry(OptionKey.Key003, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option004
		{
			get
			{
				// No setter is declared, so callers cannot assign an entry here. The flag in
				// Option004, or in any sibling, changes only through what OptionState.GetValue
				// returns for argument 2.
				return new OptionEntry(OptionKey.Key004, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option005
		{
			get
			{
				return new OptionEntry(OptionKey.Key005, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option006
		{
			get
			{
				return new OptionEntry(OptionKey.Key006, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option007
		{
			get
			{
				// Key numbers track property numbers one to one, as Option007 with Key007 shows. A
				// mismatch made while editing would still compile and would attach the wrong key
				// to an entry, so keep each pair aligned.
				return new OptionEntry(OptionKey.Key007, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option008
		{
			get
			{
				return new OptionEntry(OptionKey.Key008, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option009
		{
			get
			{
				return new OptionEntry(OptionKey.Key009, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option010
		{
			get
			{
				return new OptionEntry(OptionKey.Key010, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option011
		{
			get
			{
				return new OptionEntry(OptionKey.Key011, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option012
		{
			get
			{
				// The getter has no try or catch. An exception thrown inside OptionState.GetValue
				// therefore passes straight out of this property to the caller, and no entry is
				// produced.
				return new OptionEntry(OptionKey.Key012, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option013
		{
			get
			{
				return new OptionEntry(OptionKey.Key013, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option014
		{
			get
			{
				return new OptionEntry(OptionKey.Key014, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option015
		{
			get
			{
				return new OptionEntry(OptionKey.Key015, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option016
		{
			get
			{
				return new OptionEntry(OptionKey.Key016, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option017
		{
			get
			{
				return new OptionEntry(OptionKey.Key017, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option018
		{
			get
			{
				return new OptionEntry(OptionKey.Key018, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option019
		{
			get
			{
				return new OptionEntry(OptionKey.Key019, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option020
		{
			get
			{
				// Reading a property twice constructs two OptionEntry values from two separate
				// GetValue calls. If OptionState changes between them, the second read can carry a
				// different flag, so code that needs one consistent flag across several steps
				// should read once and keep the entry.
				return new OptionEntry(OptionKey.Key020, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option021
		{
			get
			{
				return new OptionEntry(OptionKey.Key021, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option022
		{
			get
			{
				return new OptionEntry(OptionKey.Key022, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option023
		{
			get
			{
				return new OptionEntry(OptionKey.Key023, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option024
		{
			get
			{
				return new OptionEntry(OptionKey.Key024, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option025
		{
			get
			{
				return new OptionEntry(OptionKey.Key025, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option026
		{
			get
			{
				return new OptionEntry(OptionKey.Key026, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option027
		{
			get
			{
				return new OptionEntry(OptionKey.Key027, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option028
		{
			get
			{
				return new OptionEntry(OptionKey.Key028, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option029
		{
			get
			{
				return new OptionEntry(OptionKey.Key029, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option030
		{
			get
			{
				// When two properties are read at the same moment they agree on the flag, because
				// they evaluate the same expression. Worked example: if GetValue(2) returns 4,
				// Option030 and Option001 both report true, and if it returns 0, both report
				// false.
				return new OptionEntry(OptionKey.Key030, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option031
		{
			get
			{
				return new OptionEntry(OptionKey.Key031, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option032
		{
			get
			{
				return new OptionEntry(OptionKey.Key032, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option033
		{
			get
			{
				return new OptionEntry(OptionKey.Key033, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option034
		{
			get
			{
				return new OptionEntry(OptionKey.Key034, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option035
		{
			get
			{
				return new OptionEntry(OptionKey.Key035, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option036
		{
			get
			{
				return new OptionEntry(OptionKey.Key036, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option037
		{
			get
			{
				return new OptionEntry(OptionKey.Key037, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option038
		{
			get
			{
				return new OptionEntry(OptionKey.Key038, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option039
		{
			get
			{
				return new OptionEntry(OptionKey.Key039, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option040
		{
			get
			{
				// Each property read costs one GetValue call and one OptionEntry construction. A
				// caller that reads forty entries in a row makes forty calls, even though every
				// call passes the same argument.
				return new OptionEntry(OptionKey.Key040, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option041
		{
			get
			{
				return new OptionEntry(OptionKey.Key041, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option042
		{
			get
			{
				return new OptionEntry(OptionKey.Key042, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option043
		{
			get
			{
				return new OptionEntry(OptionKey.Key043, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option044
		{
			get
			{
				return new OptionEntry(OptionKey.Key044, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option045
		{
			get
			{
				return new OptionEntry(OptionKey.Key045, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option046
		{
			get
			{
				return new OptionEntry(OptionKey.Key046, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option047
		{
			get
			{
				return new OptionEntry(OptionKey.Key047, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option048
		{
			get
			{
				return new OptionEntry(OptionKey.Key048, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option049
		{
			get
			{
				return new OptionEntry(OptionKey.Key049, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option050
		{
			get
			{
				// The comparison with zero is the only place the state value is interpreted. Any
				// nonzero result, large or negative, counts as true here, and no range check or
				// clamping is applied before the entry is built.
				return new OptionEntry(OptionKey.Key050, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option051
		{
			get
			{
				return new OptionEntry(OptionKey.Key051, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option052
		{
			get
			{
				return new OptionEntry(OptionKey.Key052, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option053
		{
			get
			{
				return new OptionEntry(OptionKey.Key053, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option054
		{
			get
			{
				return new OptionEntry(OptionKey.Key054, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option055
		{
			get
			{
				return new OptionEntry(OptionKey.Key055, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option056
		{
			get
			{
				return new OptionEntry(OptionKey.Key056, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option057
		{
			get
			{
				return new OptionEntry(OptionKey.Key057, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option058
		{
			get
			{
				return new OptionEntry(OptionKey.Key058, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option059
		{
			get
			{
				return new OptionEntry(OptionKey.Key059, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option060
		{
			get
			{
				// Nothing in this getter depends on whether another property was read first.
				// Option060 yields the same flag whether it is the first or the hundredth read, as
				// long as OptionState returns the same value for argument 2.
				return new OptionEntry(OptionKey.Key060, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option061
		{
			get
			{
				return new OptionEntry(OptionKey.Key061, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option062
		{
			get
			{
				return new OptionEntry(OptionKey.Key062, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option063
		{
			get
			{
				return new OptionEntry(OptionKey.Key063, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option064
		{
			get
			{
				return new OptionEntry(OptionKey.Key064, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option065
		{
			get
			{
				return new OptionEntry(OptionKey.Key065, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option066
		{
			get
			{
				return new OptionEntry(OptionKey.Key066, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option067
		{
			get
			{
				return new OptionEntry(OptionKey.Key067, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option068
		{
			get
			{
				return new OptionEntry(OptionKey.Key068, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option069
		{
			get
			{
				return new OptionEntry(OptionKey.Key069, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option070
		{
			get
			{
				// The class has no static fields and no static constructor, so nothing needs to be
				// set up before Option070 is read. The first access simply runs the getter, like
				// every later one.
				return new OptionEntry(OptionKey.Key070, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option071
		{
			get
			{
				return new OptionEntry(OptionKey.Key071, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option072
		{
			get
			{
				return new OptionEntry(OptionKey.Key072, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option073
		{
			get
			{
				return new OptionEntry(OptionKey.Key073, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option074
		{
			get
			{
				return new OptionEntry(OptionKey.Key074, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option075
		{
			get
			{
				return new OptionEntry(OptionKey.Key075, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option076
		{
			get
			{
				return new OptionEntry(OptionKey.Key076, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option077
		{
			get
			{
				return new OptionEntry(OptionKey.Key077, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option078
		{
			get
			{
				return new OptionEntry(OptionKey.Key078, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option079
		{
			get
			{
				return new OptionEntry(OptionKey.Key079, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option080
		{
			get
			{
				// Trace for Option080: OptionState.GetValue(2) yields 0, the test 0 != 0 is false,
				// and the result is an entry built from OptionKey.Key080 and false. Had the call
				// yielded 2, the same steps would give true.
				return new OptionEntry(OptionKey.Key080, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option081
		{
			get
			{
				return new OptionEntry(OptionKey.Key081, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option082
		{
			get
			{
				return new OptionEntry(OptionKey.Key082, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option083
		{
			get
			{
				return new OptionEntry(OptionKey.Key083, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option084
		{
			get
			{
				return new OptionEntry(OptionKey.Key084, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option085
		{
			get
			{
				return new OptionEntry(OptionKey.Key085, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option086
		{
			get
			{
				return new OptionEntry(OptionKey.Key086, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option087
		{
			get
			{
				return new OptionEntry(OptionKey.Key087, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option088
		{
			get
			{
				return new OptionEntry(OptionKey.Key088, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option089
		{
			get
			{
				return new OptionEntry(OptionKey.Key089, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option090
		{
			get
			{
				// Keeping the literal argument 2 here ties Option090 to the same state value as
				// every other entry. Editing the literal in this getter alone would let its flag
				// diverge from the other 140 without any compiler warning.
				return new OptionEntry(OptionKey.Key090, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option091
		{
			get
			{
				return new OptionEntry(OptionKey.Key091, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option092
		{
			get
			{
				return new OptionEntry(OptionKey.Key092, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option093
		{
			get
			{
				return new OptionEntry(OptionKey.Key093, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option094
		{
			get
			{
				return new OptionEntry(OptionKey.Key094, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option095
		{
			get
			{
				return new OptionEntry(OptionKey.Key095, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option096
		{
			get
			{
				return new OptionEntry(OptionKey.Key096, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option097
		{
			get
			{
				return new OptionEntry(OptionKey.Key097, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option098
		{
			get
			{
				return new OptionEntry(OptionKey.Key098, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option099
		{
			get
			{
				return new OptionEntry(OptionKey.Key099, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option100
		{
			get
			{
				// Callers bind to these properties by name. Option100 must therefore keep its
				// name, even though its body matches every other entry apart from the key it
				// passes.
				return new OptionEntry(OptionKey.Key100, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option101
		{
			get
			{
				return new OptionEntry(OptionKey.Key101, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option102
		{
			get
			{
				return new OptionEntry(OptionKey.Key102, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option103
		{
			get
			{
				return new OptionEntry(OptionKey.Key103, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option104
		{
			get
			{
				return new OptionEntry(OptionKey.Key104, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option105
		{
			get
			{
				return new OptionEntry(OptionKey.Key105, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option106
		{
			get
			{
				return new OptionEntry(OptionKey.Key106, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option107
		{
			get
			{
				return new OptionEntry(OptionKey.Key107, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option108
		{
			get
			{
				return new OptionEntry(OptionKey.Key108, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option109
		{
			get
			{
				return new OptionEntry(OptionKey.Key109, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option110
		{
			get
			{
				// Entries in this range follow the unchanged template. Searching for GetValue(2)
				// finds every place the shared flag is read, which is the quickest way to see what
				// a change to that value's interpretation would reach.
				return new OptionEntry(OptionKey.Key110, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option111
		{
			get
			{
				return new OptionEntry(OptionKey.Key111, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option112
		{
			get
			{
				return new OptionEntry(OptionKey.Key112, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option113
		{
			get
			{
				return new OptionEntry(OptionKey.Key113, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option114
		{
			get
			{
				return new OptionEntry(OptionKey.Key114, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option115
		{
			get
			{
				return new OptionEntry(OptionKey.Key115, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option116
		{
			get
			{
				return new OptionEntry(OptionKey.Key116, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option117
		{
			get
			{
				return new OptionEntry(OptionKey.Key117, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option118
		{
			get
			{
				return new OptionEntry(OptionKey.Key118, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option119
		{
			get
			{
				return new OptionEntry(OptionKey.Key119, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option120
		{
			get
			{
				// The entry is rebuilt on each access rather than stored in a static field. A
				// later change in OptionState is therefore visible here on the next read, with no
				// reset or refresh step needed.
				return new OptionEntry(OptionKey.Key120, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option121
		{
			get
			{
				return new OptionEntry(OptionKey.Key121, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option122
		{
			get
			{
				return new OptionEntry(OptionKey.Key122, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option123
		{
			get
			{
				return new OptionEntry(OptionKey.Key123, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option124
		{
			get
			{
				return new OptionEntry(OptionKey.Key124, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option125
		{
			get
			{
				return new OptionEntry(OptionKey.Key125, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option126
		{
			get
			{
				return new OptionEntry(OptionKey.Key126, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option127
		{
			get
			{
				return new OptionEntry(OptionKey.Key127, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option128
		{
			get
			{
				return new OptionEntry(OptionKey.Key128, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option129
		{
			get
			{
				return new OptionEntry(OptionKey.Key129, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option130
		{
			get
			{
				// Option130 passes Key130 and nothing else distinctive. Two entries read at the
				// same moment differ only in their key, because their flags come from the same
				// expression.
				return new OptionEntry(OptionKey.Key130, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option131
		{
			get
			{
				return new OptionEntry(OptionKey.Key131, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option132
		{
			get
			{
				return new OptionEntry(OptionKey.Key132, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option133
		{
			get
			{
				return new OptionEntry(OptionKey.Key133, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option134
		{
			get
			{
				return new OptionEntry(OptionKey.Key134, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option135
		{
			get
			{
				return new OptionEntry(OptionKey.Key135, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option136
		{
			get
			{
				return new OptionEntry(OptionKey.Key136, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option137
		{
			get
			{
				return new OptionEntry(OptionKey.Key137, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option138
		{
			get
			{
				return new OptionEntry(OptionKey.Key138, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option139
		{
			get
			{
				return new OptionEntry(OptionKey.Key139, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option140
		{
			get
			{
				// As in every getter, the OptionEntry constructor receives the key first and the
				// flag second. Swapping the order would not compile unless OptionEntry accepted
				// that order as well.
				return new OptionEntry(OptionKey.Key140, OptionState.GetValue(2) != 0);
			}
		}

		public static OptionEntry Option141
		{
			get
			{
				// Option141 is the last entry and is built exactly like Option001. The table
				// therefore has no special first or last case, and its length is set only by how
				// many getters are declared.
				return new OptionEntry(OptionKey.Key141, OptionState.GetValue(2) != 0);
			}
		}
	}
}
