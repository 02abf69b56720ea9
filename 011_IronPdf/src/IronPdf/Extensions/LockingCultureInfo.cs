/*
 * Subclass of CultureInfo whose number format registers full-stop and dash replacements, and whose
 * Clone returns another LockingCultureInfo.
 */
namespace IronPdf.Extensions
{
    internal sealed class LockingCultureInfo : CultureInfo
    {
        protected LockingCultureInfo()
        {
        }

		public LockingCultureInfo(CultureSource cultureInfo):base(cultureInfo)
		{}

        internal override Numbers CreateNumberFormat(int outerIndex)
        {
            // Builds from default settings, adds both separator replacements, then applies the
            // given outer index.
            Numbers nu = new Numbers(NumberSettings.CreateDefault());
            nu.AddLanguageTag(Separators.FullStop, Separators.FullStopReplacement);
            nu.AddLanguageTag(Separators.Dash, Separators.DashReplacement);
            nu.SetOuterIndex(outerIndex);
            return nu;
        }

        public override CultureBase Clone
        {
            // Uses the protected parameterless constructor and copies five base fields onto the
            // new instance.
            get {return new LockingCultureInfo() {validCulture = validCulture, cultureNameLength = cultureNameLength, cultureName = cultureName, cultureNames = cultureNames, byteCount = byteCount};}
        }
    }
}
