namespace Iron.Pdf.Extensions
{
    internal static class FixedPositionConstants
    {
        // CSS related
        public const string PositionKey = "position";
        public const string FixedValue = "fixed";
        public const string AbsoluteValue = "absolute";
        public const string StyleTag = "style";
        public const string ImportantTag = "!important";

        // CSS related (XPath Helpers)
        public const string Xpath_FindAllStyleTags = "//style";
        /// <summary>
        /// translate() lowercases the listed letters and drops spaces in the attribute text before the prefix
        /// test, so the test does not depend on casing or spaces in those letters.
        /// </summary>
        public static readonly string Xpath_FindAllElementsWithStyleOrAttributesRelatedToFixed_NoEmptyFixedTags = "//*[("
            + " ("
                + "(starts-with(translate(@style,'POSITNFXEDABLU ','positnfxedablu'), 'position:fixed') or starts-with(translate(@style,'POSITNFXEDABLU ','positnfxedablu'), 'position:absolute'))"
                + "and not(@selectable ='false')"
            + ") or ("
                + "@*[starts-with(translate(local-name(),'CSPOITNFXEDABLU','cspoitnfxedablu'),'css-position:fixed') or starts-with(translate(local-name(),'CSPOITNFXEDABLU','cspoitnfxedablu'),'css-position:absolute') or not(string()) or starts-with(translate(local-name(),'CSPOITNFXEDABLU','cspoitnfxedablu'),'position-fixed') or starts-with(translate(local-name(),'CSPOITNFXEDABLU','cspoitnfxedablu'),'position-absolute')] and not(@selectable ='false')" + ")"
            + ")]";
        public static readonly string Xpath_FindAllElementsWithStyleOrAttributesRelatedToFixed = "//*[starts-with(translate(@style,' ',''), 'position:fixed') or starts-with(translate(@style,' ',''), 'position:absolute')]";
    }
}
