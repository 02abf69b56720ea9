/*
 * Gates a result on up to three settings and otherwise defers to the base seyqjz implementation.
 * rgjgdx fetches a seyqhe owner from the context, then checks the primary list, the secondary list
 * and the optional flag in that order. The first check that fails returns one fixed seyqjy value,
 * and base.rgjgdx is never called. Settings left null or empty are skipped.
 */
using System;
namespace IronPdf.Extensions {
	internal sealed class seyqhg : seyqjz {
		/// <summary>
		/// The three fields are the only state rgjgdx reads. Name is recomputed on every read
		/// rather than cached.
		/// </summary>
		private string allowedPrimary; private string allowedSecondary; private bool? requiredFlag; public override string Name { get {; return seyqsz.gukloc(seyvvz.vgnykm("", 57718), seyvvw.vgnykc(1117)); } }
		#region API
		/// <summary>
		/// Each getter passes this.Name and a second computed string to pubhll before returning its
		/// field. Setters store values with no validation.
		/// </summary>
		public string gxidvb { get { object[] argsgxidvb = new object[] { this.Name, seyqsz.gukloc(seyvvz.vgnykm("", 59227), seyvvw.vgnykc(1118)) }; this.pubhll(argsgxidvb); {; return this.allowedPrimary; } } set {; this.allowedPrimary = value; } }public string gxidvc { get { object[] argsgxidvc = new object[] { this.Name, seyqsz.gukloc(seyvvz.vgnykm("", 60359), seyvvw.vgnykc(1119)) }; this.pubhll(argsgxidvc); {; return this.allowedSecondary; } } set {; this.allowedSecondary = value; } }public bool? gxidvd { get { object[] argsgxidvd = new object[] { this.Name, seyqsz.gukloc(seyvvz.vgnykm("", 59850), seyvvw.vgnykc(1120)) }; this.pubhll(argsgxidvd); {; return this.requiredFlag; } } set {; this.requiredFlag = value; } }															public seyqhg() : base() { }
		#endregion API

		#region Analysis Disabled
		#pragma warning disable
		#region Private Methods
		public override seyqjy rgjgdx(seyqfy context, System.Type type, object instance) {
// A null context throws before any setting is read.
if (context == null) { throw new System.ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 63491), seyvvw.vgnykc(1121))); }
// wlvise must yield a seyqhe; if it yields nothing, this throws instead of falling back to the
// base result.
seyqhe owner = (seyqhe)context.wlvise(typeof(seyqhe));if (owner == null) { throw new System.InvalidOperationException(seyqsz.gukloc(seyvvz.vgnykm("", 63540), seyvvw.vgnykc(1122))); }
string primary = allowedPrimary;if (!string.IsNullOrEmpty(primary)) {
// Entries may be split by either of two characters. Consecutive separators yield empty entries,
// which match only an empty current value.
string[] parts = primary.Split(new char[] { (char)seyvvw.vgnykc(46), (char)seyvvw.vgnykc(64) });
string current = owner.vilqqz(context);
int index = 0;
// Entries are trimmed before comparing, so for parts {"a", " b"} and current "b" the loop stops at
// index 1.
for (; index < parts.Length; index++) { if (string.Equals(parts[index].Trim(), current, (System.StringComparison)seyvvw.vgnykc(29))) { break; } }
// index reaches parts.Length only when no entry matched.
if (index == parts.Length) { return (seyqjy)seyvvw.vgnykc(7); }
}
string secondary = allowedSecondary;if (!string.IsNullOrEmpty(secondary)) {
string[] parts = secondary.Split(new char[] { (char)seyvvw.vgnykc(46), (char)seyvvw.vgnykc(64) });
// Unlike the primary check, the owner value here is read without passing the context.
string current = owner.pdwqwx;
int index = 0;
for (; index < parts.Length; index++) { if (string.Equals(parts[index].Trim(), current, (System.StringComparison)seyvvw.vgnykc(29))) { break; } }
if (index == parts.Length) { return (seyqjy)seyvvw.vgnykc(7); }
}
// Only an explicit false blocks, and only while owner.pdwqwt is true. A null or true flag skips
// this check.
if (requiredFlag.HasValue && !requiredFlag.Value && owner.pdwqwt) {
 return (seyqjy)seyvvw.vgnykc(7);
}
// Reached only when every configured check passed.
return base.rgjgdx(context, type, instance);
}
/// <summary>
/// The input is XORed with a fixed value to pick a case; any input without a listed case gets the
/// default expression. Each result is recomputed from seyvvw.vgnykc calls on every call.
/// </summary>
internal static int ggntwz(int asf) { {switch (asf ^ seyvvw.vgnykc(20)) {
case 0x9:
return ((seyvvw.vgnykc(123) & ~(seyvvw.vgnykc(124)) - seyvvw.vgnykc(-124)) ^ seyvvw.vgnykc(124)) ^ seyvvw.vgnykc(139);
case 0x8:
return seyvvw.vgnykc(137) ^ seyvvw.vgnykc(10);
case 0x3:
return seyvvw.vgnykc(136) - seyvvw.vgnykc(128) ^ seyvvw.vgnykc(6);case 0x6:
return -~(seyvvw.vgnykc(5) ^ seyvvw.vgnykc(126)) ^ seyvvw.vgnykc(133);
case 0x2:
return ~(-(seyvvw.vgnykc(139) ^ seyvvw.vgnykc(136) - seyvvw.vgnykc(130)) >> seyvvw.vgnykc(6));
case 0x1:
return ~((seyvvw.vgnykc(132) ^ seyvvw.vgnykc(4)) >> seyvvw.vgnykc(1));
case 0xa:
return seyvvw.vgnykc(133) - seyvvw.vgnykc(139) + seyvvw.vgnykc(129);
case 0x12:
return ~((seyvvw.vgnykc(127) & ~(seyvvw.vgnykc(137)) - seyvvw.vgnykc(-137)) >> seyvvw.vgnykc(2));
case 0x19:
return seyvvw.vgnykc(16) - seyvvw.vgnykc(132) >> seyvvw.vgnykc(33);
case 0x1b:
return -~(~(seyvvw.vgnykc(134) & ~(seyvvw.vgnykc(126)) - seyvvw.vgnykc(-126)) - seyvvw.vgnykc(130));
case 0x11:
return -((seyvvw.vgnykc(130) & ~(seyvvw.vgnykc(125)) - seyvvw.vgnykc(-125)) + seyvvw.vgnykc(125));
default:return ~(~(seyvvw.vgnykc(132) ^ seyvvw.vgnykc(133)) - seyvvw.vgnykc(129)) ^ seyvvw.vgnykc(140);
}}}
		#endregion Private Methods
		#pragma warning restore
		#endregion Analysis Restore
	}
}
