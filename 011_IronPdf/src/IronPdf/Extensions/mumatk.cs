/*
 * Builds a fixed set of thirty-two shared mumarf values once, in the static constructor, before
 * any field is read. Most inputs are made by appending a literal suffix to the ToString text of a
 * field assigned earlier. The fields therefore form three prefix chains, rooted at ehniju, ehnijz
 * and ehnikv. The constructor is private and every member is static, so the values are read
 * through the type, never through an instance.
 */
namespace IronPdf.Extensions
{
    internal sealed class mumatk
    {
        public static readonly mumarf ehniju;
        public static readonly mumarf ehnijv;
        public static readonly mumarf ehnijw;
        public static readonly mumarf ehnijx;
        public static readonly mumarf ehnijy;
        public static readonly mumarf ehnijz;
        public static readonly mumarf ehnika;
        public static readonly mumarf ehnikb;
        public static readonly mumarf ehnikc;
        public static readonly mumarf ehnikd;
        public static readonly mumarf ehnike;
        public static readonly mumarf ehnikf;
        public static readonly mumarf ehnikg;
        public static readonly mumarf ehnikh;
        public static readonly mumarf ehniki;
        public static readonly mumarf ehnikj;
        public static readonly mumarf ehnikk;
        public static readonly mumarf ehnikl;
        public static readonly mumarf ehnikm;
        public static readonly mumarf ehnikn;
        public static readonly mumarf ehniko;
        public static readonly mumarf ehnikp;
        public static readonly mumarf ehnikq;
        public static readonly mumarf ehnikr;
        public static readonly mumarf ehniks;
        public static readonly mumarf ehnikt;
        public static readonly mumarf ehniku;
        public static readonly mumarf ehnikv;
        public static readonly mumarf ehnikw;
        public static readonly mumarf ehnikx;
        public static readonly mumarf ehniky;
        public static readonly mumarf ehnikz;
        private mumatk() { }

        static mumatk()
        {
            // Root of the first chain and the only field built from a bare literal. It must be
            // assigned before ehnijv through ehnijz and before ehnikv, because all of them read
            // its ToString text.
            ehniju = new mumarf("FormEditorLabel");
            // The null check keeps this line from failing if ehniju is still unassigned. C#
            // concatenation treats a null left side as empty, so in that case the input would be
            // just "FormEditorPreview" with no prefix.
            ehnijv = new mumarf((ehniju != null ? ehniju.ToString() : null) + "FormEditorPreview");
            ehnijw = new mumarf((ehniju != null ? ehniju.ToString() : null) + "FormEditorDescription");
            ehnijx = new mumarf((ehniju != null ? ehniju.ToString() : null) + "FormEditorRequired");
            ehnijy = new mumarf((ehniju != null ? ehniju.ToString() : null) + "FormEditorLayoutWidth");
            // ehnijz becomes the prefix for every field from ehnika through ehniku. Moving this
            // line below any of them would silently drop that prefix from their input.
            ehnijz = new mumarf((ehniju != null ? ehniju.ToString() : null) + "FormEditorLayoutHeight");
            // Here the suffix appears twice in the final input: ehniju's text, then
            // "FormEditorLayoutHeight" from ehnijz, then "FormEditorLayoutHeight" again.
            ehnika = new mumarf((ehnijz != null ? ehnijz.ToString() : null) + "FormEditorLayoutHeight");
            ehnikb = new mumarf((ehnijz != null ? ehnijz.ToString() : null) + "FormEditorNoIndex");
            ehnikc = new mumarf((ehnijz != null ? ehnijz.ToString() : null) + "FormEditorValidation");
            ehnikd = new mumarf((ehnijz != null ? ehnijz.ToString() : null) + "FormEditorValidationValue");
            ehnike = new mumarf((ehnijz != null ? ehnijz.ToString() : null) + "FormEditorOptions");
            ehnikf = new mumarf((ehnijz != null ? ehnijz.ToString() : null) + "FormEditorPlaceholder");
            ehnikg = new mumarf((ehnijz != null ? ehnijz.ToString() : null) + "FormEditorVerticalList");
            ehnikh = new mumarf((ehnijz != null ? ehnijz.ToString() : null) + "FormEditorDefaultChecked");
            ehniki = new mumarf((ehnijz != null ? ehnijz.ToString() : null) + "FormEditorDefaultValue");
            // Same concatenated input as ehniki on the line above, so both fields start from
            // identical text.
            ehnikj = new mumarf((ehnijz != null ? ehnijz.ToString() : null) + "FormEditorDefaultValue");
            ehnikk = new mumarf((ehnijz != null ? ehnijz.ToString() : null) + "FormEditorDefaultContent");
            ehnikl = new mumarf((ehnijz != null ? ehnijz.ToString() : null) + "FormEditorStampRotate");
            ehnikm = new mumarf((ehnijz != null ? ehnijz.ToString() : null) + "FormEditorPageOverview");
            ehnikn = new mumarf((ehnijz != null ? ehnijz.ToString() : null) + "FormEditorType");
            ehniko = new mumarf((ehnijz != null ? ehnijz.ToString() : null) + "FormEditorDropDownFill");
            ehnikp = new mumarf((ehnijz != null ? ehnijz.ToString() : null) + "FormEditorRadioAutoCenter");
            ehnikq = new mumarf((ehnijz != null ? ehnijz.ToString() : null) + "FormEditorRowFontSize");
            ehnikr = new mumarf((ehnijz != null ? ehnijz.ToString() : null) + "FormEditorReadOnly");
            ehniks = new mumarf((ehnijz != null ? ehnijz.ToString() : null) + "FormEditorBackColor");
            ehnikt = new mumarf((ehnijz != null ? ehnijz.ToString() : null) + "FormEditorBrushTransparent");
            // The only suffix not written as a literal. It is the result of mumats.wuqmqs applied
            // to the values returned by mumfwt.eyypbu and mumfwq.eyypbk, evaluated when this
            // static constructor runs.
            ehniku = new mumarf((ehnijz != null ? ehnijz.ToString() : null) + mumats.wuqmqs(mumfwt.eyypbu("", 61106), mumfwq.eyypbk(2175)));
            // Starts the third chain, with ehniju's text as prefix. It must run before ehnikw
            // through ehnikz, which take ehnikv's text as their own prefix.
            ehnikv = new mumarf((ehniju != null ? ehniju.ToString() : null) + "FormEditorValidation");
            ehnikw = new mumarf((ehnikv != null ? ehnikv.ToString() : null) + "FormEditorLayoutHeight");
            ehnikx = new mumarf((ehnikv != null ? ehnikv.ToString() : null) + "FormEditorNoIndex");
            ehniky = new mumarf((ehnikv != null ? ehnikv.ToString() : null) + "FormEditorValidation");
            ehnikz = new mumarf((ehnikv != null ? ehnikv.ToString() : null) + "FormEditorValidationValue");
        }
    }
}
