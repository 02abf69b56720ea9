/*
 * Each predicate passes a fixed literal and the given text to vswolu.eiokes, and IsReservedKeyword
 * combines five of them; the Hashtable base is unused here.
 */
using System.Collections;

namespace IronPdf.Extensions {
	internal sealed class KeywordTable:Hashtable {
		public static bool IsExitKeyword(string text) {
			return vswolu.eiokes(@"exit",text);
		}

		public static bool IsAlphanumericToken(string text) {
			// The space-separated characters go to the check as one string, not one at a time.
			return vswolu.eiokes(@"1 2 3 4 5 6 7 8 9 0 q w e r t u i o p a s d f g h j k l z x c v b n ",text);
		}

		public static bool IsDeleteKeyword(string text) {
			return vswolu.eiokes(@"delete",text);
		}

		public static bool IsWhileKeyword(string text) {
			return vswolu.eiokes(@"while",text);
		}

		public static bool IsUpdateKeyword(string text) {
			return vswolu.eiokes(@"update",text);
		}

		public static bool IsReservedKeyword(string text) {
			// A match here returns whether vswqqf.ymnhmm(0x1) is nonzero, not a fixed true;
			// otherwise only the exit check decides.
			if(IsDeleteKeyword(text)||IsAlphanumericToken(text)||IsUpdateKeyword(text)||IsWhileKeyword(text)) {
				return vswqqf.ymnhmm(0x1)!=0;
			}
			return IsExitKeyword(text);
		}

		public static bool IsDoKeyword(string text) {
			return vswolu.eiokes(@"do",text);
		}

	}
}
