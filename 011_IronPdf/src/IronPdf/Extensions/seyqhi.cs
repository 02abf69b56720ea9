/*
 * Holds a set of values and turns them into a string through seyqhk. The same key pair, built by
 * seyqdf.nsxhih from dxsobf and dxsobe, is used to check a string in pibscl. pibscm fills those
 * two names from a fresh seyqdf, so it or the setters must run before the other two methods.
 */
using System;
using System.Linq.Expressions;
namespace IronPdf.Extensions {
	internal sealed class seyqhi {
		private string secondaryName; private string primaryName; private int numericId; private DateTime? date; private int? firstKey; private int? secondKey; private string firstText; private string secondText; private string textId; private seyqhh mode;
		public seyqhh dxsobd { get { return this.mode; } set { this.mode = value; } }
		public string dxsobe { get { return this.secondaryName; } set { this.secondaryName = value; } }
		public string dxsobf { get { return this.primaryName; } set { this.primaryName = value; } }
		public int dxsobg { get { return this.numericId; } set { this.numericId = value; } }
		public string dxsobh { get { return this.textId; } set { this.textId = value; } }
		/// <summary>
		/// Time of day is dropped, so 14:30 on a day is stored as midnight of that day. Null stays
		/// null.
		/// </summary>
		public DateTime? dxsobi { get { return this.date; } set {
if (value.HasValue) {
 this.date = value.Value.Date;
} else {this.date = null;
}} }
		public int? dxsobj { get { return this.firstKey; } set { this.firstKey = value; } }
		public int? dxsobk { get { return this.secondKey; } set { this.secondKey = value; } }
		public string dxsobl { get { return this.firstText; } set { this.firstText = value; } }
		public string dxsobm { get { return this.secondText; } set { this.secondText = value; } }
		#region API
		public seyqhi() { }

		#region Analysis Disabled
		#pragma warning disable
		public string pibsck(int asg = -1) {
// pibscl builds seyqhk the same way, so both methods depend on the same two names.
var wzfmde = new seyqhk(seyqdf.nsxhih(this.dxsobf, this.dxsobe));
var fwupee = new seyqiz{rtpoqf = this.dxsobg.ToString(), rtpoqg=this.dxsobh};if (this.dxsobi!=null) {

 fwupee.rtpoqi = this.dxsobi.Value;
}var lcdapc = new seyqhf();if (this.dxsobj!=null) {

 lcdapc.gekknk = this.dxsobj.Value;
}if (this.dxsobk!=null) {

 lcdapc.gekknl = this.dxsobk.Value;
}if (lcdapc.gekknk != null || lcdapc.gekknl != null) {
// The seyqhf entry is added only when at least one of the two optional keys is set.
fwupee.rtpoqq.Add(lcdapc);
}if (string.IsNullOrEmpty(this.dxsobl)==false) {
// Text entries are added only when non-empty. A null and an empty string are treated alike.
var uptsgg = new seyqgv();uptsgg.snlwug = this.dxsobl;
fwupee.rtpoqq.Add(uptsgg);}if (string.IsNullOrEmpty(this.dxsobm)==false) {
var udxnrz =new seyqhd();udxnrz.curpmw = this.dxsobm;
// sbnbew takes the filled seyqiz, and sbnbez runs before sbnbei produces the string.
fwupee.rtpoqq.Add(udxnrz);}wzfmde.sbnbew(fwupee);
// A nonzero mode picks one argument string and zero picks the other. A positive asg, compared
// against vgnykc(0), passes the result through tucwul.
wzfmde.sbnbez();var yncnmo = wzfmde.sbnbei(this.dxsobd != 0?seyqsz.gukloc(seyvvz.vgnykm("", 60017), seyvvw.vgnykc(1002)):seyqsz.gukloc(seyvvz.vgnykm("", 63016), seyvvw.vgnykc(1156)));if (asg>seyvvw.vgnykc(0)) {
 yncnmo = seyqip.tucwul(yncnmo, asg);
}
return yncnmo;}
		public bool pibscl(string ash)
{if (ash==null) {

 // A null input throws rather than returning false.
 throw new System.ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 62943), seyvvw.vgnykc(1157)));
}var wzfmde = new seyqhk(seyqdf.nsxhih(this.dxsobf, this.dxsobe));
// The input is loaded with usflqk first. sbnbfa then supplies the result.
wzfmde.usflqk(ash);return wzfmde.sbnbfa();}
		public void pibscm(seyqde asi = seyqde.mttlum)
{var adejwb = new seyqdf(asi);
// nsxhik runs before dpooxe and dpooxf are read, and both names are replaced together.
adejwb.nsxhik();
this.dxsobf = adejwb.dpooxe;
this.dxsobe = adejwb.dpooxf;
}
		#pragma warning restore
		#endregion Analysis Restore
		#endregion API
	}
}
